/**
* This class represents the columns in the MSJ_HZ_SYZNLH
*/
namespace WELVIVO.JWBST.NorvoTra
{
	
		/// <summary>
		/// A static set of string constants for one table. Values are inlined into callers, so a
		/// rebuild is needed for any change to reach them.
		/// </summary>
		public class SyznlhTableInfo
		{
				/// <summary>
				/// MSJ_HZ_SYZNLH maps to MsjHzSyznlh by removing underscores and capitalising each
				/// segment.
				/// </summary>
				public const string MappingClassName = "MsjHzSyznlh";
				public const string TableName = "MSJ_HZ_SYZNLH";
				public const string QTableName = "V_MSJ_HZ_SYZNLH"; 
				/// <summary>
				/// SYID is the key column and appears in no other class shown.
				/// </summary>
				public const string FieldKey = Columns.Syid; 

			/// <summary>
			/// Name and PropertyName constants are interleaved, one pair per column.
			/// </summary>
			public class Columns
			{
					public const string Syid = "SYID";
					public const string SyidPropertyName = "Syid";
					/// <summary>
					/// Twelve FQ-prefixed columns, from FQXM to FQJTZZ. The twelve MQ-prefixed
					/// columns below use the same suffixes in the same order, so the nth FQ
					/// constant and the nth MQ constant differ only in the prefix.
					/// </summary>
					public const string Fqxm = "FQXM";
					public const string FqxmPropertyName = "Fqxm";
					public const string Fqxb = "FQXB";
					public const string FqxbPropertyName = "Fqxb";
					public const string Fqnl = "FQNL";
					public const string FqnlPropertyName = "Fqnl";
					public const string Fqmz = "FQMZ";
					public const string FqmzPropertyName = "Fqmz";
					public const string Fqwhcd = "FQWHCD";
					public const string FqwhcdPropertyName = "Fqwhcd";
					public const string Fqsfzh = "FQSFZH";
					public const string FqsfzhPropertyName = "Fqsfzh";
					public const string Fqjkzk = "FQJKZK";
					public const string FqjkzkPropertyName = "Fqjkzk";
					public const string Fqhyzk = "FQHYZK";
					public const string FqhyzkPropertyName = "Fqhyzk";
					public const string Fqzy = "FQZY";
					public const string FqzyPropertyName = "Fqzy";
					public const string Fqgzdw = "FQGZDW";
					public const string FqgzdwPropertyName = "Fqgzdw";
					public const string Fqlxdh = "FQLXDH";
					public const string FqlxdhPropertyName = "Fqlxdh";
					public const string Fqjtzz = "FQJTZZ";
					public const string FqjtzzPropertyName = "Fqjtzz";
					/// <summary>
					/// This mirrors the FQ group suffix for suffix. MQJTZZ corresponds to FQJTZZ.
					/// </summary>
					public const string Mqxm = "MQXM";
					public const string MqxmPropertyName = "Mqxm";
					public const string Mqxb = "MQXB";
					public const string MqxbPropertyName = "Mqxb";
					public const string Mqnl = "MQNL";
					public const string MqnlPropertyName = "Mqnl";
					public const string Mqmz = "MQMZ";
					public const string MqmzPropertyName = "Mqmz";
					public const string Mqwhcd = "MQWHCD";
					public const string MqwhcdPropertyName = "Mqwhcd";
					public const string Mqsfzh = "MQSFZH";
					public const string MqsfzhPropertyName = "Mqsfzh";
					public const string Mqjkzk = "MQJKZK";
					public const string MqjkzkPropertyName = "Mqjkzk";
					public const string Mqhyzk = "MQHYZK";
					public const string MqhyzkPropertyName = "Mqhyzk";
					public const string Mqzy = "MQZY";
					public const string MqzyPropertyName = "Mqzy";
					public const string Mqgzdw = "MQGZDW";
					public const string MqgzdwPropertyName = "Mqgzdw";
					public const string Mqlxdh = "MQLXDH";
					public const string MqlxdhPropertyName = "Mqlxdh";
					public const string Mqjtzz = "MQJTZZ";
					public const string MqjtzzPropertyName = "Mqjtzz";
					/// <summary>
					/// JTNSR and XYZNQK carry neither prefix and have no counterpart in either
					/// group.
					/// </summary>
					public const string Jtnsr = "JTNSR";
					public const string JtnsrPropertyName = "Jtnsr";
					public const string Xyznqk = "XYZNQK";
					public const string XyznqkPropertyName = "Xyznqk";
					/// <summary>
					/// The unprefixed XM, XB, NL, MZ, JKZK and SFZH reuse six of the twelve FQ/MQ
					/// suffixes. There are no unprefixed forms of WHCD, HYZK, ZY, GZDW, LXDH or
					/// JTZZ.
					/// </summary>
					public const string Xm = "XM";
					public const string XmPropertyName = "Xm";
					public const string Xb = "XB";
					public const string XbPropertyName = "Xb";
					public const string Nl = "NL";
					public const string NlPropertyName = "Nl";
					public const string Mz = "MZ";
					public const string MzPropertyName = "Mz";
					public const string Jkzk = "JKZK";
					public const string JkzkPropertyName = "Jkzk";
					public const string Sfzh = "SFZH";
					public const string SfzhPropertyName = "Sfzh";
					/// <summary>
					/// XHKSZD is a different string from HKSZD in HkqyTableInfo and
					/// HkzmbggzTableInfo, so the constants are not interchangeable.
					/// </summary>
					public const string Xhkszd = "XHKSZD";
					public const string XhkszdPropertyName = "Xhkszd";
					public const string Syzbldw = "SYZBLDW";
					public const string SyzbldwPropertyName = "Syzbldw";
					/// <summary>
					/// SLJG uses the same string as in HkqyTableInfo and HkzmbggzTableInfo.
					/// </summary>
					public const string Sljg = "SLJG";
					public const string SljgPropertyName = "Sljg";
					public const string Bz = "BZ";
					public const string BzPropertyName = "Bz";
					/// <summary>
					/// The shared audit run, CJSJ through MOVESIGN, follows.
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
