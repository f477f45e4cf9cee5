namespace WELVIVO.JWBST.NorvoTra
{
	/// <summary>
	/// QtJwbSQJGConst 的摘要说明
	/// </summary>
	public class TbMsjwSqjgConst
	{
		/// <summary>
		/// 映射类名
		/// </summary>
		public const string MappingClassName = "TbMsjwSqjg";
		/// <summary>
		/// 表名
		/// </summary>
		public const string TableName = "TB_MSJW_SQJG";
		/// <summary>
		/// 查询表名(视图名)
		/// </summary>
		public const string QTableName = "V_TB_MSJW_SQJG";
		/// <summary>
		/// 主键
		/// </summary>
		public const string FieldKey = "GDID";
		/// <summary>
		/// FieldKey for this table is "GDID", not ID or PKID, even though both of those are also
		/// columns here.
		/// </summary>
		public class Columns
		{
			/// <summary>
			/// ID
			/// </summary>
			public const string Id = "ID";
			public const string IdPropertyName = "Id";
			/// <summary>
			/// JB_TSXS
			/// </summary>
			public const string JbTsxs = "JB_TSXS";
			/// <summary>
			/// JB_TSXS becomes JbTsxs and ZB_BLRXM becomes ZbBlrxm, with one capital per
			/// underscore-separated part.
			/// </summary>
			public const string JbTsxsPropertyName = "JbTsxs";
			/// <summary>
			/// ZB_BLJG
			/// </summary>
			public const string ZbBljg = "ZB_BLJG";
			public const string ZbBljgPropertyName = "ZbBljg";
			/// <summary>
			/// ZB_BLRQ
			/// </summary>
			public const string ZbBlrq = "ZB_BLRQ";
			public const string ZbBlrqPropertyName = "ZbBlrq";
			/// <summary>
			/// ZB_BLRXM
			/// </summary>
			public const string ZbBlrxm = "ZB_BLRXM";
			public const string ZbBlrxmPropertyName = "ZbBlrxm";
			/// <summary>
			/// ZB_BLRLXFS
			/// </summary>
			public const string ZbBlrlxfs = "ZB_BLRLXFS";
			public const string ZbBlrlxfsPropertyName = "ZbBlrlxfs";
			/// <summary>
			/// GDID
			/// </summary>
			public const string Gdid = "GDID";
			/// <summary>
			/// Gdid repeats the FieldKey text, so keep the two literals equal.
			/// </summary>
			public const string GdidPropertyName = "Gdid";
			/// <summary>
			/// MOVESIGN
			/// </summary>
			public const string Movesign = "MOVESIGN";
			public const string MovesignPropertyName = "Movesign";
			/// <summary>
			/// PKID
			/// </summary>
			public const string Pkid = "PKID";
			public const string PkidPropertyName = "Pkid";
		}
	}
}
