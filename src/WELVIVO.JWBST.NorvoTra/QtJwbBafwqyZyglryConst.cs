namespace WELVIVO.JWBST.NorvoTra
{
	/// <summary>
	/// QJWBBAFWQYZYGLRYConst 的摘要说明
	/// </summary>
	public class MsjBaBafwqyZyglryConst
	{
		/// <summary>
		/// 映射类名
		/// </summary>
		public const string MappingClassName = "MsjBaBafwqyZyglry";
		/// <summary>
		/// 表名
		/// </summary>
		public const string TableName = "MSJ_BA_BAFWQY_ZYGLRY";
		/// <summary>
		/// 查询表名(视图名)
		/// </summary>
		public const string QTableName = "V_MSJ_BA_BAFWQY_ZYGLRY";
		/// <summary>
		/// 主键
		/// </summary>
		public const string FieldKey = "GLRYID";
		/// <summary>
		/// Column texts here must match MSJ_BA_BAFWQY_ZYGLRY, and property texts must match the
		/// MsjBaBafwqyZyglry class. Glryid is the key and repeats the text of FieldKey, so both
		/// literals change together.
		/// </summary>
		public class Columns
		{
			/// <summary>
			/// GLRYID
			/// </summary>
			public const string Glryid = "GLRYID";
			public const string GlryidPropertyName = "Glryid";
			/// <summary>
			/// QYID
			/// </summary>
			public const string Qyid = "QYID";
			/// <summary>
			/// QYID is an ordinary column of this table. The same text also appears in
			/// MsjZaKsybacyryConst.Columns, where it again sits beside XM and PXM.
			/// </summary>
			public const string QyidPropertyName = "Qyid";
			/// <summary>
			/// XM
			/// </summary>
			public const string Xm = "XM";
			public const string XmPropertyName = "Xm";
			/// <summary>
			/// ZW
			/// </summary>
			public const string Zw = "ZW";
			public const string ZwPropertyName = "Zw";
			/// <summary>
			/// ZJMC
			/// </summary>
			public const string Zjmc = "ZJMC";
			public const string ZjmcPropertyName = "Zjmc";
			/// <summary>
			/// ZJHM
			/// </summary>
			public const string Zjhm = "ZJHM";
			public const string ZjhmPropertyName = "Zjhm";
			/// <summary>
			/// BASZBH
			/// </summary>
			public const string Baszbh = "BASZBH";
			public const string BaszbhPropertyName = "Baszbh";
			/// <summary>
			/// PXM
			/// </summary>
			public const string Pxm = "PXM";
			/// <summary>
			/// PXM has the same column and property text here as in MsjZaKsybacyryConst.
			/// </summary>
			public const string PxmPropertyName = "Pxm";
			/// <summary>
			/// CJSJ
			/// </summary>
			public const string Cjsj = "CJSJ";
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
