namespace WELVIVO.JWBST.NorvoTra
{
	/// <summary> QzaKsybacyryConst 的摘要说明
	/// </summary>
	public class MsjZaKsybacyryConst
	{
		/// <summary>映射类名
		/// </summary>
		public const string MappingClassName = "MsjZaKsybacyry";
		/// <summary>表名
		/// </summary>
		public const string TableName = "MSJ_ZA_KSYBACYRY";
		/// <summary>查询表名(视图名)
		/// </summary>
		public const string QTableName = "V_MSJ_ZA_KSYBACYRY";
		/// <summary>主键
		/// </summary>
		public const string FieldKey = "CYRYID";
		/// <summary>
		/// Columns of MSJ_ZA_KSYBACYRY paired with properties of MsjZaKsybacyry. Cyryid repeats the
		/// FieldKey text "CYRYID", so the two change together.
		/// </summary>
		public class Columns
		{
			/// <summary>
			/// CYRYID
			/// </summary>
			public const string Cyryid = "CYRYID";
			public const string CyryidPropertyName = "Cyryid";
			/// <summary>
			/// QYID
			/// </summary>
			public const string Qyid = "QYID";
			/// <summary>
			/// QYID, XM and PXM use the same texts as in MsjBaBafwqyZyglryConst.Columns.
			/// </summary>
			public const string QyidPropertyName = "Qyid";
			/// <summary>
			/// LB
			/// </summary>
			public const string Lb = "LB";
			public const string LbPropertyName = "Lb";
			/// <summary>
			/// XM
			/// </summary>
			public const string Xm = "XM";
			public const string XmPropertyName = "Xm";
			/// <summary>
			/// SFZH
			/// </summary>
			public const string Sfzh = "SFZH";
			/// <summary>
			/// SFZH and LXDH share their column and property texts with MsjXjJdcbdqzmConst.Columns.
			/// </summary>
			public const string SfzhPropertyName = "Sfzh";
			/// <summary>
			/// LXDH
			/// </summary>
			public const string Lxdh = "LXDH";
			public const string LxdhPropertyName = "Lxdh";
			/// <summary>
			/// HJD
			/// </summary>
			public const string Hjd = "HJD";
			public const string HjdPropertyName = "Hjd";
			/// <summary>
			/// ZYZGZSBH
			/// </summary>
			public const string Zyzgzsbh = "ZYZGZSBH";
			public const string ZyzgzsbhPropertyName = "Zyzgzsbh";
			/// <summary>
			/// PXM
			/// </summary>
			public const string Pxm = "PXM";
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
