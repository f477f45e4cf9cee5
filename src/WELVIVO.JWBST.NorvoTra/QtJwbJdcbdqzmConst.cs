namespace WELVIVO.JWBST.NorvoTra
{
	/// <summary> QJWBJDCBDQZMConst 的摘要说明
	/// </summary>
	public class MsjXjJdcbdqzmConst
	{
		/// <summary>映射类名
		/// </summary>
		public const string MappingClassName = "MsjXjJdcbdqzm";
		/// <summary>表名
		/// </summary>
		public const string TableName = "MSJ_XJ_JDCBDQZM";
		/// <summary>查询表名(视图名)
		/// </summary>
		public const string QTableName = "V_MSJ_XJ_JDCBDQZM";
		/// <summary>主键
		/// </summary>
		public const string FieldKey = "SQID";
		/// <summary>
		/// Pairs of column text and property text for MSJ_XJ_JDCBDQZM and MsjXjJdcbdqzm. The column
		/// text is upper case and the property text is Pascal case, and the two must be edited
		/// together. Being const, the values are embedded in calling assemblies at compile time.
		/// </summary>
		public class Columns
		{
			/// <summary>
			/// SQID
			/// </summary>
			public const string Sqid = "SQID";
			/// <summary>
			/// Sqid repeats FieldKey "SQID" and must change with it. MsjBaSqslbapxdwConst uses the
			/// same key text for its own table.
			/// </summary>
			public const string SqidPropertyName = "Sqid";
			/// <summary>
			/// XM
			/// </summary>
			public const string Xm = "XM";
			public const string XmPropertyName = "Xm";
			/// <summary>
			/// SFZH
			/// </summary>
			public const string Sfzh = "SFZH";
			public const string SfzhPropertyName = "Sfzh";
			/// <summary>
			/// LXDH
			/// </summary>
			public const string Lxdh = "LXDH";
			public const string LxdhPropertyName = "Lxdh";
			/// <summary>
			/// ZZ
			/// </summary>
			public const string Zz = "ZZ";
			public const string ZzPropertyName = "Zz";
			/// <summary>
			/// CPHM
			/// </summary>
			public const string Cphm = "CPHM";
			public const string CphmPropertyName = "Cphm";
			/// <summary>
			/// CLPPXH
			/// </summary>
			public const string Clppxh = "CLPPXH";
			public const string ClppxhPropertyName = "Clppxh";
			/// <summary>
			/// CLSBHM
			/// </summary>
			public const string Clsbhm = "CLSBHM";
			public const string ClsbhmPropertyName = "Clsbhm";
			/// <summary>
			/// FDJHM
			/// </summary>
			public const string Fdjhm = "FDJHM";
			public const string FdjhmPropertyName = "Fdjhm";
			/// <summary>
			/// CLJYQK
			/// </summary>
			public const string Cljyqk = "CLJYQK";
			public const string CljyqkPropertyName = "Cljyqk";
			/// <summary>
			/// BDH
			/// </summary>
			public const string Bdh = "BDH";
			public const string BdhPropertyName = "Bdh";
			/// <summary>
			/// BXGSMC
			/// </summary>
			public const string Bxgsmc = "BXGSMC";
			public const string BxgsmcPropertyName = "Bxgsmc";
			/// <summary>
			/// BASJ
			/// </summary>
			public const string Basj = "BASJ";
			public const string BasjPropertyName = "Basj";
			/// <summary>
			/// BAQK
			/// </summary>
			public const string Baqk = "BAQK";
			public const string BaqkPropertyName = "Baqk";
			/// <summary>
			/// BAFS
			/// </summary>
			public const string Bafs = "BAFS";
			public const string BafsPropertyName = "Bafs";
			/// <summary>
			/// AJSLDW
			/// </summary>
			public const string Ajsldw = "AJSLDW";
			public const string AjsldwPropertyName = "Ajsldw";
			/// <summary>
			/// QXSGAJ
			/// </summary>
			public const string Qxsgaj = "QXSGAJ";
			public const string QxsgajPropertyName = "Qxsgaj";
			/// <summary>
			/// QXSGAJ2
			/// </summary>
			public const string Qxsgaj2 = "QXSGAJ2";
			/// <summary>
			/// A trailing digit is kept as it is in the property name, so QXSGAJ2 becomes Qxsgaj2
			/// alongside Qxsgaj for QXSGAJ.
			/// </summary>
			public const string Qxsgaj2PropertyName = "Qxsgaj2";
			/// <summary>
			/// SLR
			/// </summary>
			public const string Slr = "SLR";
			public const string SlrPropertyName = "Slr";
			/// <summary>
			/// SQRQZ
			/// </summary>
			public const string Sqrqz = "SQRQZ";
			public const string SqrqzPropertyName = "Sqrqz";
			/// <summary>
			/// QZRQ
			/// </summary>
			public const string Qzrq = "QZRQ";
			public const string QzrqPropertyName = "Qzrq";
			/// <summary>
			/// SLJG
			/// </summary>
			public const string Sljg = "SLJG";
			public const string SljgPropertyName = "Sljg";
			/// <summary>
			/// CJSJ
			/// </summary>
			public const string Cjsj = "CJSJ";
			/// <summary>
			/// CJSJ through MOVESIGN use the same texts as the other MSJ_ constant classes.
			/// </summary>
			public const string CjsjPropertyName = "Cjsj";
			/// <summary>
			/// CJR
			/// </summary>
			public const string Cjr = "CJR";
			public const string CjrPropertyName = "Cjr";
			/// <summary>
			/// CJRDW
			/// </summary>
			public const string Cjrdw = "CJRDW";
			public const string CjrdwPropertyName = "Cjrdw";
			/// <summary>
			/// XGR
			/// </summary>
			public const string Xgr = "XGR";
			public const string XgrPropertyName = "Xgr";
			/// <summary>
			/// XGRDW
			/// </summary>
			public const string Xgrdw = "XGRDW";
			public const string XgrdwPropertyName = "Xgrdw";
			/// <summary>
			/// XGSJ
			/// </summary>
			public const string Xgsj = "XGSJ";
			public const string XgsjPropertyName = "Xgsj";
			/// <summary>
			/// ENABLED
			/// </summary>
			public const string Enabled = "ENABLED";
			public const string EnabledPropertyName = "Enabled";
			/// <summary>
			/// MOVESIGN
			/// </summary>
			public const string Movesign = "MOVESIGN";
			public const string MovesignPropertyName = "Movesign";
		}
	}
}
