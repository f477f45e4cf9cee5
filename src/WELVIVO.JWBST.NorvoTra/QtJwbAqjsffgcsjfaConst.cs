namespace WELVIVO.JWBST.NorvoTra
{
	/// <summary>
	/// QtJwbAqjsffgcsjfaConst 的摘要说明
	/// </summary>
	public class MsjJwbAqjsffgcsjfaConst
	{
		/// <summary>
		/// 映射类名
		/// </summary>
		public const string MappingClassName = "MsjJwbAqjsffgcsjfa";
		/// <summary>
		/// 表名
		/// </summary>
		public const string TableName = "MSJ_JWB_AQJSFFGCSJFA";
		/// <summary>
		/// 查询表名(视图名)
		/// </summary>
		public const string QTableName = "V_MSJ_JWB_AQJSFFGCSJFA";
		/// <summary>
		/// 主键
		/// </summary>
		public const string FieldKey = "GCID";
		/// <summary>
		/// Each entry pairs a column of TableName with the matching property of the
		/// MappingClassName class. The column text is upper case with underscores, and the property
		/// text is the same words in Pascal case with no underscores. These are const, so
		/// assemblies that use them embed the values at compile time and must be rebuilt after a
		/// change.
		/// </summary>
		public class Columns
		{
			/// <summary>
			/// GCID
			/// </summary>
			public const string Gcid = "GCID";
			/// <summary>
			/// Gcid and FieldKey are separate literals with the same text "GCID". Change both
			/// together, or key lookups and column lookups will disagree.
			/// </summary>
			public const string GcidPropertyName = "Gcid";
			/// <summary>
			/// DWMC
			/// </summary>
			public const string Dwmc = "DWMC";
			public const string DwmcPropertyName = "Dwmc";
			/// <summary>
			/// DZ
			/// </summary>
			public const string Dz = "DZ";
			public const string DzPropertyName = "Dz";
			/// <summary>
			/// FXDJ
			/// </summary>
			public const string Fxdj = "FXDJ";
			public const string FxdjPropertyName = "Fxdj";
			/// <summary>
			/// YSJE
			/// </summary>
			public const string Ysje = "YSJE";
			public const string YsjePropertyName = "Ysje";
			/// <summary>
			/// JSDW_MC
			/// </summary>
			public const string JsdwMc = "JSDW_MC";
			/// <summary>
			/// The property name drops the underscore and capitalises each part, so JSDW_MC becomes
			/// JsdwMc and JSDW_XMFZR becomes JsdwXmfzr.
			/// </summary>
			public const string JsdwMcPropertyName = "JsdwMc";
			/// <summary>
			/// JSDW_XMFZR
			/// </summary>
			public const string JsdwXmfzr = "JSDW_XMFZR";
			public const string JsdwXmfzrPropertyName = "JsdwXmfzr";
			/// <summary>
			/// JSDW_DZ
			/// </summary>
			public const string JsdwDz = "JSDW_DZ";
			public const string JsdwDzPropertyName = "JsdwDz";
			/// <summary>
			/// JSDW_LXDH
			/// </summary>
			public const string JsdwLxdh = "JSDW_LXDH";
			public const string JsdwLxdhPropertyName = "JsdwLxdh";
			/// <summary>
			/// JSDW_SHSJ
			/// </summary>
			public const string JsdwShsj = "JSDW_SHSJ";
			public const string JsdwShsjPropertyName = "JsdwShsj";
			/// <summary>
			/// JSDW_SHYJ
			/// </summary>
			public const string JsdwShyj = "JSDW_SHYJ";
			public const string JsdwShyjPropertyName = "JsdwShyj";
			/// <summary>
			/// SGDW_MC
			/// </summary>
			public const string SgdwMc = "SGDW_MC";
			public const string SgdwMcPropertyName = "SgdwMc";
			/// <summary>
			/// SGDW_XMFZR
			/// </summary>
			public const string SgdwXmfzr = "SGDW_XMFZR";
			public const string SgdwXmfzrPropertyName = "SgdwXmfzr";
			/// <summary>
			/// SGDW_DZ
			/// </summary>
			public const string SgdwDz = "SGDW_DZ";
			public const string SgdwDzPropertyName = "SgdwDz";
			/// <summary>
			/// SGDW_LXDH
			/// </summary>
			public const string SgdwLxdh = "SGDW_LXDH";
			public const string SgdwLxdhPropertyName = "SgdwLxdh";
			/// <summary>
			/// GAJG_SPYJ
			/// </summary>
			public const string GajgSpyj = "GAJG_SPYJ";
			public const string GajgSpyjPropertyName = "GajgSpyj";
			/// <summary>
			/// GAJG_SHSJ
			/// </summary>
			public const string GajgShsj = "GAJG_SHSJ";
			public const string GajgShsjPropertyName = "GajgShsj";
			/// <summary>
			/// CJSJ
			/// </summary>
			public const string Cjsj = "CJSJ";
			/// <summary>
			/// From CJSJ on, the same column and property texts repeat in several constant classes
			/// of this namespace. Each sits in its own nested Columns class, so the names do not
			/// clash.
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
