/**
* This class represents the columns in the MSJ_XJ_CJYWFZJLZMSQ
*/
namespace WELVIVO.JWBST.NorvoTra
{
	
		/// <summary>
		/// Like the other TableInfo classes, it holds only const strings. They are copied into
		/// calling code at compile time, so callers must be rebuilt before an edit here reaches
		/// them.
		/// </summary>
		public class CjywfzjlzmsqTableInfo
		{
				/// <summary>
				/// The two underscore-separated prefixes become Msj and Xj, and the last segment
				/// becomes Cjywfzjlzmsq, giving MsjXjCjywfzjlzmsq.
				/// </summary>
				public const string MappingClassName = "MsjXjCjywfzjlzmsq";
				public const string TableName = "MSJ_XJ_CJYWFZJLZMSQ";
				public const string QTableName = "V_MSJ_XJ_CJYWFZJLZMSQ"; 
				/// <summary>
				/// The key is the column string "SQID". The same string is the key of
				/// HkzmbggzTableInfo, MhpsbTableInfo and MsjBaSqblbayzConst, so "SQID" alone does
				/// not identify which table a key came from.
				/// </summary>
				public const string FieldKey = Columns.Sqid; 

			/// <summary>
			/// Constants come in pairs: the database column name, then its PropertyName with the
			/// underscores dropped and only the first letter capitalised, for example SFZH and
			/// Sfzh.
			/// </summary>
			public class Columns
			{
					public const string Sqid = "SQID";
					public const string SqidPropertyName = "Sqid";
					public const string Xm = "XM";
					public const string XmPropertyName = "Xm";
					public const string Xb = "XB";
					public const string XbPropertyName = "Xb";
					public const string Csrq = "CSRQ";
					public const string CsrqPropertyName = "Csrq";
					public const string Cym = "CYM";
					public const string CymPropertyName = "Cym";
					public const string Xzz = "XZZ";
					public const string XzzPropertyName = "Xzz";
					public const string Hjd = "HJD";
					public const string HjdPropertyName = "Hjd";
					public const string Gzdw = "GZDW";
					public const string GzdwPropertyName = "Gzdw";
					public const string Sspcs = "SSPCS";
					public const string SspcsPropertyName = "Sspcs";
					public const string Sfzh = "SFZH";
					public const string SfzhPropertyName = "Sfzh";
					/// <summary>
					/// FSDWLXDH and FSDW further down are two distinct columns with distinct
					/// constants. Code must not treat either name as a prefix match of the other.
					/// </summary>
					public const string Fsdwlxdh = "FSDWLXDH";
					public const string FsdwlxdhPropertyName = "Fsdwlxdh";
					public const string Grjl = "GRJL";
					public const string GrjlPropertyName = "Grjl";
					public const string Blyy = "BLYY";
					public const string BlyyPropertyName = "Blyy";
					public const string Slr = "SLR";
					public const string SlrPropertyName = "Slr";
					public const string Slsj = "SLSJ";
					public const string SlsjPropertyName = "Slsj";
					public const string Wtrqz = "WTRQZ";
					public const string WtrqzPropertyName = "Wtrqz";
					public const string Jdjg = "JDJG";
					public const string JdjgPropertyName = "Jdjg";
					public const string Ldps = "LDPS";
					public const string LdpsPropertyName = "Ldps";
					public const string Zsszzw = "ZSSZZW";
					public const string ZsszzwPropertyName = "Zsszzw";
					public const string Ysszzw = "YSSZZW";
					public const string YsszzwPropertyName = "Ysszzw";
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
					/// <summary>
					/// Declared after MOVESIGN, outside the run of columns shared with the other
					/// tables. A check that relies on the shared run ending at Movesign would miss
					/// this column.
					/// </summary>
					public const string Fsdw = "FSDW";
					public const string FsdwPropertyName = "Fsdw";
			}
		}
}
