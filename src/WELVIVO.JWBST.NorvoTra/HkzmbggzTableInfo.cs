/**
* This class represents the columns in the MSJ_HZ_HKZMBGGZ
*/
namespace WELVIVO.JWBST.NorvoTra
{
	
		/// <summary>
		/// Plain holder of compile-time constants. As with its siblings, the values are copied into
		/// callers, so edits require recompiling them.
		/// </summary>
		public class HkzmbggzTableInfo
		{
				/// <summary>
				/// MSJ_HZ_HKZMBGGZ loses its underscores and gets segment capitals, giving
				/// MsjHzHkzmbggz.
				/// </summary>
				public const string MappingClassName = "MsjHzHkzmbggz";
				public const string TableName = "MSJ_HZ_HKZMBGGZ";
				public const string QTableName = "V_MSJ_HZ_HKZMBGGZ"; 
				/// <summary>
				/// The key resolves to the column name "SQID", which is also used as the key name
				/// by three other classes.
				/// </summary>
				public const string FieldKey = Columns.Sqid; 

			/// <summary>
			/// Each column name is followed by its PropertyName counterpart.
			/// </summary>
			public class Columns
			{
					public const string Sqid = "SQID";
					public const string SqidPropertyName = "Sqid";
					public const string Sqrxm = "SQRXM";
					public const string SqrxmPropertyName = "Sqrxm";
					public const string Sqrxb = "SQRXB";
					public const string SqrxbPropertyName = "Sqrxb";
					/// <summary>
					/// This table stores SQRCSRQ where HkqyTableInfo stores SQRNL. Otherwise the
					/// two classes share most SQR names, so code written for one does not carry
					/// over unchanged.
					/// </summary>
					public const string Sqrcsrq = "SQRCSRQ";
					public const string SqrcsrqPropertyName = "Sqrcsrq";
					public const string Sqrmz = "SQRMZ";
					public const string SqrmzPropertyName = "Sqrmz";
					/// <summary>
					/// WHCD, GZDW and LXDH carry no SQR prefix here, unlike SQRWHCD, SQRDW and
					/// SQRLXDH in HkqyTableInfo. Use each class's own constant rather than reusing
					/// a string across the two.
					/// </summary>
					public const string Whcd = "WHCD";
					public const string WhcdPropertyName = "Whcd";
					public const string Sqrsfzh = "SQRSFZH";
					public const string SqrsfzhPropertyName = "Sqrsfzh";
					public const string Gzdw = "GZDW";
					public const string GzdwPropertyName = "Gzdw";
					public const string Lxdh = "LXDH";
					public const string LxdhPropertyName = "Lxdh";
					public const string Hkszd = "HKSZD";
					public const string HkszdPropertyName = "Hkszd";
					public const string Ydjxm = "YDJXM";
					public const string YdjxmPropertyName = "Ydjxm";
					public const string Yqbggzhxm = "YQBGGZHXM";
					public const string YqbggzhxmPropertyName = "Yqbggzhxm";
					public const string Sqbggzly = "SQBGGZLY";
					public const string SqbggzlyPropertyName = "Sqbggzly";
					public const string Sljg = "SLJG";
					public const string SljgPropertyName = "Sljg";
					/// <summary>
					/// The CJSJ to MOVESIGN run matches the other MSJ classes string for string.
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
