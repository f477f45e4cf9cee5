/**
* This class represents the columns in the MSJ_HZ_MHPSB
*/
namespace WELVIVO.JWBST.NorvoTra
{
	
		/// <summary>
		/// Only const strings. Dependent code embeds them at compile time and must be rebuilt after
		/// any change.
		/// </summary>
		public class MhpsbTableInfo
		{
				/// <summary>
				/// From MSJ_HZ_MHPSB: segments Msj, Hz and Mhpsb are joined after the underscores
				/// are removed.
				/// </summary>
				public const string MappingClassName = "MsjHzMhpsb";
				public const string TableName = "MSJ_HZ_MHPSB";
				public const string QTableName = "V_MSJ_HZ_MHPSB"; 
				/// <summary>
				/// SQID is the key, the same column string used as key by HkzmbggzTableInfo,
				/// CjywfzjlzmsqTableInfo and MsjBaSqblbayzConst.
				/// </summary>
				public const string FieldKey = Columns.Sqid; 

			public class Columns
			{
					public const string Sqid = "SQID";
					public const string SqidPropertyName = "Sqid";
					/// <summary>
					/// DWMC and DZ use the same strings as the columns of the same names in
					/// AqjsffgcsjfaTableInfo.
					/// </summary>
					public const string Dwmc = "DWMC";
					public const string DwmcPropertyName = "Dwmc";
					public const string Dz = "DZ";
					public const string DzPropertyName = "Dz";
					public const string Szfjpcs = "SZFJPCS";
					public const string SzfjpcsPropertyName = "Szfjpcs";
					public const string Lxr = "LXR";
					public const string LxrPropertyName = "Lxr";
					public const string Lxfs = "LXFS";
					public const string LxfsPropertyName = "Lxfs";
					public const string Tgxgzl = "TGXGZL";
					public const string TgxgzlPropertyName = "Tgxgzl";
					public const string Gajgfkqk = "GAJGFKQK";
					public const string GajgfkqkPropertyName = "Gajgfkqk";
					public const string Bz = "BZ";
					public const string BzPropertyName = "Bz";
					/// <summary>
					/// The common audit run, from CJSJ through MOVESIGN, follows.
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
