/**
* This class represents the columns in the MSJ_ZA_AQJSFFGCSJFA
*/
namespace WELVIVO.JWBST.NorvoTra
{
	
		/// <summary>
		/// Holds only compile-time string constants, so there is no state and nothing to construct.
		/// Callers read the values through the type name. Because C# copies const values into every
		/// caller at compile time, a changed string here takes effect in other assemblies only
		/// after they are rebuilt.
		/// </summary>
		public class AqjsffgcsjfaTableInfo
		{
				/// <summary>
				/// Derived from TableName by dropping the underscores and capitalising each
				/// segment: MSJ, ZA and AQJSFFGCSJFA become Msj, Za and Aqjsffgcsjfa, joined as
				/// MsjZaAqjsffgcsjfa.
				/// </summary>
				public const string MappingClassName = "MsjZaAqjsffgcsjfa";
				public const string TableName = "MSJ_ZA_AQJSFFGCSJFA";
				/// <summary>
				/// This is TableName with a V_ prefix. If the table is renamed, keep the two
				/// strings in step.
				/// </summary>
				public const string QTableName = "V_MSJ_ZA_AQJSFFGCSJFA"; 
				/// <summary>
				/// Refers to the column-name constant, so the key holds "GCID", not the property
				/// name "Gcid". Renaming Columns.Gcid changes the key with it.
				/// </summary>
				public const string FieldKey = Columns.Gcid; 

			/// <summary>
			/// Each column is a pair of constants. The first is the upper-case database name. The
			/// second, ending in PropertyName, is built by removing underscores and capitalising
			/// each segment, so JSDW_MC pairs with JsdwMc.
			/// </summary>
			public class Columns
			{
					public const string Gcid = "GCID";
					public const string GcidPropertyName = "Gcid";
					public const string Dwmc = "DWMC";
					public const string DwmcPropertyName = "Dwmc";
					public const string Dz = "DZ";
					public const string DzPropertyName = "Dz";
					public const string Fxdj = "FXDJ";
					public const string FxdjPropertyName = "Fxdj";
					public const string Ysje = "YSJE";
					public const string YsjePropertyName = "Ysje";
					public const string JsdwMc = "JSDW_MC";
					public const string JsdwMcPropertyName = "JsdwMc";
					public const string JsdwXmfzr = "JSDW_XMFZR";
					public const string JsdwXmfzrPropertyName = "JsdwXmfzr";
					public const string JsdwDz = "JSDW_DZ";
					public const string JsdwDzPropertyName = "JsdwDz";
					public const string JsdwLxdh = "JSDW_LXDH";
					public const string JsdwLxdhPropertyName = "JsdwLxdh";
					public const string JsdwShsj = "JSDW_SHSJ";
					public const string JsdwShsjPropertyName = "JsdwShsj";
					public const string JsdwShyj = "JSDW_SHYJ";
					public const string JsdwShyjPropertyName = "JsdwShyj";
					public const string SgdwMc = "SGDW_MC";
					public const string SgdwMcPropertyName = "SgdwMc";
					public const string SgdwXmfzr = "SGDW_XMFZR";
					public const string SgdwXmfzrPropertyName = "SgdwXmfzr";
					public const string SgdwDz = "SGDW_DZ";
					public const string SgdwDzPropertyName = "SgdwDz";
					public const string SgdwLxdh = "SGDW_LXDH";
					public const string SgdwLxdhPropertyName = "SgdwLxdh";
					public const string GajgSpyj = "GAJG_SPYJ";
					public const string GajgSpyjPropertyName = "GajgSpyj";
					public const string GajgShsj = "GAJG_SHSJ";
					public const string GajgShsjPropertyName = "GajgShsj";
					/// <summary>
					/// The run from CJSJ through MOVESIGN recurs with identical strings in several
					/// other classes in this namespace.
					/// </summary>
					public const string Cjsj = "CJSJ";
					public const string CjsjPropertyName = "Cjsj";
					public const string Cjr = "CJR";
					public const string CjrPropertyName = "Cjr";
					public const string Cjrdw = "CJRDW";
					public const string CjrdwPropertyName = "Cjrdw";
					public const string Xgr = "XGR";
					public const string XgrPropertyName = "Xgr";
					public const string Xgrdw = "XGRDW";
					public const string XgrdwPropertyName = "Xgrdw";
					public const string Xgsj = "XGSJ";
					public const string XgsjPropertyName = "Xgsj";
					public const string Enabled = "ENABLED";
					public const string EnabledPropertyName = "Enabled";
					public const string Movesign = "MOVESIGN";
					public const string MovesignPropertyName = "Movesign";
			}
		}
}
