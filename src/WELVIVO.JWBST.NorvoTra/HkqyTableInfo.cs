/**
* This class represents the columns in the MSJ_HZ_HKQY
*/
namespace WELVIVO.JWBST.NorvoTra
{
	
		/// <summary>
		/// Contains nothing but const strings, which the compiler inlines into each user. Changing
		/// a value here needs the dependent code to be recompiled.
		/// </summary>
		public class HkqyTableInfo
		{
				/// <summary>
				/// The segments MSJ, HZ and HKQY become MsjHzHkqy. The MsjHz start is shared with
				/// HkzmbggzTableInfo, MhpsbTableInfo and SyznlhTableInfo.
				/// </summary>
				public const string MappingClassName = "MsjHzHkqy";
				public const string TableName = "MSJ_HZ_HKQY";
				public const string QTableName = "V_MSJ_HZ_HKQY"; 
				/// <summary>
				/// QYID is the key column here and appears in no other class of this namespace.
				/// </summary>
				public const string FieldKey = Columns.Qyid; 

			/// <summary>
			/// Each name is paired with a PropertyName constant built by stripping underscores and
			/// capitalising segments.
			/// </summary>
			public class Columns
			{
					public const string Qyid = "QYID";
					public const string QyidPropertyName = "Qyid";
					/// <summary>
					/// The SQR-prefixed columns run from SQRXM to SQRLXDH. No underscore separates
					/// the prefix, so it stays one lower-case run in the property name: SQRSFZH
					/// gives Sqrsfzh.
					/// </summary>
					public const string Sqrxm = "SQRXM";
					public const string SqrxmPropertyName = "Sqrxm";
					public const string Sqrxb = "SQRXB";
					public const string SqrxbPropertyName = "Sqrxb";
					public const string Sqrnl = "SQRNL";
					public const string SqrnlPropertyName = "Sqrnl";
					public const string Sqrmz = "SQRMZ";
					public const string SqrmzPropertyName = "Sqrmz";
					public const string Sqrwhcd = "SQRWHCD";
					public const string SqrwhcdPropertyName = "Sqrwhcd";
					public const string Sqrsfzh = "SQRSFZH";
					public const string SqrsfzhPropertyName = "Sqrsfzh";
					public const string Sqrdw = "SQRDW";
					public const string SqrdwPropertyName = "Sqrdw";
					public const string Sqrlxdh = "SQRLXDH";
					public const string SqrlxdhPropertyName = "Sqrlxdh";
					public const string Hkszd = "HKSZD";
					public const string HkszdPropertyName = "Hkszd";
					public const string Sqqrd = "SQQRD";
					public const string SqqrdPropertyName = "Sqqrd";
					public const string Qrly = "QRLY";
					public const string QrlyPropertyName = "Qrly";
					public const string Sljg = "SLJG";
					public const string SljgPropertyName = "Sljg";
					/// <summary>
					/// CJSJ through MOVESIGN are the same strings used by the other MSJ tables
					/// here.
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
