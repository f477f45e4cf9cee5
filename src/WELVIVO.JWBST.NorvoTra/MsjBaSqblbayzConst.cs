/**
* This class represents the columns in the MSJ_BA_SQBLBAYZ
*/
namespace WELVIVO.JWBST.NorvoTra
{
	
		/// <summary>
		/// Unlike the TableInfo classes, this one is named with a Const suffix, but its shape is
		/// the same. The class name is MappingClassName plus Const. All members are compile-time
		/// constants, so callers must be rebuilt after any edit.
		/// </summary>
		public class MsjBaSqblbayzConst
		{
				/// <summary>
				/// MSJ_BA_SQBLBAYZ becomes MsjBaSqblbayz: underscores are removed and each segment
				/// gets a leading capital.
				/// </summary>
				public const string MappingClassName = "MsjBaSqblbayz";
				public const string TableName = "MSJ_BA_SQBLBAYZ";
				public const string QTableName = "V_MSJ_BA_SQBLBAYZ"; 
				/// <summary>
				/// The key is the column string "SQID", not the property name.
				/// </summary>
				public const string FieldKey = Columns.Sqid; 

			/// <summary>
			/// The longest column list in this namespace. Each column is again a name and
			/// PropertyName pair, with the same conversion: HJDXZ gives Hjdxz, BAYBH2 gives Baybh2.
			/// </summary>
			public class Columns
			{
					public const string Sqid = "SQID";
					public const string SqidPropertyName = "Sqid";
					public const string Xm = "XM";
					public const string XmPropertyName = "Xm";
					public const string Xb = "XB";
					public const string XbPropertyName = "Xb";
					public const string Zzmm = "ZZMM";
					public const string ZzmmPropertyName = "Zzmm";
					public const string Cym = "CYM";
					public const string CymPropertyName = "Cym";
					public const string Mz = "MZ";
					public const string MzPropertyName = "Mz";
					public const string Hyzk = "HYZK";
					public const string HyzkPropertyName = "Hyzk";
					public const string Whcd = "WHCD";
					public const string WhcdPropertyName = "Whcd";
					public const string Xx = "XX";
					public const string XxPropertyName = "Xx";
					public const string Byzk = "BYZK";
					public const string ByzkPropertyName = "Byzk";
					public const string Csrq = "CSRQ";
					public const string CsrqPropertyName = "Csrq";
					public const string Sg = "SG";
					public const string SgPropertyName = "Sg";
					public const string Jkzk = "JKZK";
					public const string JkzkPropertyName = "Jkzk";
					public const string Sfzh = "SFZH";
					public const string SfzhPropertyName = "Sfzh";
					public const string Dh = "DH";
					public const string DhPropertyName = "Dh";
					public const string Sj = "SJ";
					public const string SjPropertyName = "Sj";
					public const string Jg = "JG";
					public const string JgPropertyName = "Jg";
					/// <summary>
					/// HJDXZ/HJDXQ and XZDXZ/XZDXQ form two parallel pairs, each differing only in
					/// the last letter. Picking the wrong constant silently reads the sibling
					/// column.
					/// </summary>
					public const string Hjdxz = "HJDXZ";
					public const string HjdxzPropertyName = "Hjdxz";
					public const string Hjdxq = "HJDXQ";
					public const string HjdxqPropertyName = "Hjdxq";
					public const string Xzdxz = "XZDXZ";
					public const string XzdxzPropertyName = "Xzdxz";
					public const string Xzdxq = "XZDXQ";
					public const string XzdxqPropertyName = "Xzdxq";
					public const string Gajgsh = "GAJGSH";
					public const string GajgshPropertyName = "Gajgsh";
					public const string Kscj = "KSCJ";
					public const string KscjPropertyName = "Kscj";
					public const string Gzbm = "GZBM";
					public const string GzbmPropertyName = "Gzbm";
					public const string Baygw = "BAYGW";
					public const string BaygwPropertyName = "Baygw";
					public const string Rzsj = "RZSJ";
					public const string RzsjPropertyName = "Rzsj";
					public const string Lzrq = "LZRQ";
					public const string LzrqPropertyName = "Lzrq";
					public const string Lzyy = "LZYY";
					public const string LzyyPropertyName = "Lzyy";
					public const string Jzzzh = "JZZZH";
					public const string JzzzhPropertyName = "Jzzzh";
					public const string Sfqdldht = "SFQDLDHT";
					public const string SfqdldhtPropertyName = "Sfqdldht";
					public const string Sfcjsb = "SFCJSB";
					public const string SfcjsbPropertyName = "Sfcjsb";
					/// <summary>
					/// BAYBH here and BAYBH2 further down are separate columns.
					/// </summary>
					public const string Baybh = "BAYBH";
					public const string BaybhPropertyName = "Baybh";
					public const string Fzjg = "FZJG";
					public const string FzjgPropertyName = "Fzjg";
					public const string Fzrq = "FZRQ";
					public const string FzrqPropertyName = "Fzrq";
					/// <summary>
					/// BAYZYDJ, ZYDJFZJG and ZYDJFZRQ are three adjacent columns that share the
					/// ZYDJ segment.
					/// </summary>
					public const string Bayzydj = "BAYZYDJ";
					public const string BayzydjPropertyName = "Bayzydj";
					public const string Zydjfzjg = "ZYDJFZJG";
					public const string ZydjfzjgPropertyName = "Zydjfzjg";
					public const string Zydjfzrq = "ZYDJFZRQ";
					public const string ZydjfzrqPropertyName = "Zydjfzrq";
					/// <summary>
					/// JSZH, ZJCX and JSZFZRQ form a group. The next group, the five CQZ columns
					/// from CQZBH to CQZFZJG, follows directly.
					/// </summary>
					public const string Jszh = "JSZH";
					public const string JszhPropertyName = "Jszh";
					public const string Zjcx = "ZJCX";
					public const string ZjcxPropertyName = "Zjcx";
					public const string Jszfzrq = "JSZFZRQ";
					public const string JszfzrqPropertyName = "Jszfzrq";
					public const string Cqzbh = "CQZBH";
					public const string CqzbhPropertyName = "Cqzbh";
					public const string Cqzqx = "CQZQX";
					public const string CqzqxPropertyName = "Cqzqx";
					public const string Cqzfzrq = "CQZFZRQ";
					public const string CqzfzrqPropertyName = "Cqzfzrq";
					public const string Cqzyxqx = "CQZYXQX";
					public const string CqzyxqxPropertyName = "Cqzyxqx";
					public const string Cqzfzjg = "CQZFZJG";
					public const string CqzfzjgPropertyName = "Cqzfzjg";
					public const string Zwbh = "ZWBH";
					public const string ZwbhPropertyName = "Zwbh";
					/// <summary>
					/// Digits survive the property-name conversion unchanged, so BAYBH2 maps to
					/// Baybh2.
					/// </summary>
					public const string Baybh2 = "BAYBH2";
					public const string Baybh2PropertyName = "Baybh2";
					public const string Rylx = "RYLX";
					public const string RylxPropertyName = "Rylx";
					public const string Gsbh = "GSBH";
					public const string GsbhPropertyName = "Gsbh";
					public const string Gsmc = "GSMC";
					public const string GsmcPropertyName = "Gsmc";
					/// <summary>
					/// SLRQM and QMRQ are separate columns placed next to each other.
					/// </summary>
					public const string Slrqm = "SLRQM";
					public const string SlrqmPropertyName = "Slrqm";
					public const string Qmrq = "QMRQ";
					public const string QmrqPropertyName = "Qmrq";
					public const string Zp = "ZP";
					public const string ZpPropertyName = "Zp";
					/// <summary>
					/// CJSJ through MOVESIGN close the list with the same strings as the other MSJ
					/// classes.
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
