namespace WELVIVO.JWBST.NorvoTra
{
	/// <summary>
	/// QJWBSTQUERYLOGConst 的摘要说明
	/// </summary>
	public class TbBstQuerylogConst
	{
		/// <summary>
		/// 映射类名
		/// </summary>
		public const string MappingClassName = "TbBstQuerylog";
		/// <summary>
		/// 表名
		/// </summary>
		public const string TableName = "TB_BST_QUERYLOG";
		/// <summary>
		/// 查询表名(视图名)
		/// </summary>
		public const string QTableName = "V_TB_BST_QUERYLOG";
		/// <summary>
		/// 主键
		/// </summary>
		public const string FieldKey = "QUERY_LOGID";
		/// <summary>
		/// Property texts split the column at underscores and capitalise each part, and the column
		/// texts must match TB_BST_QUERYLOG.
		/// </summary>
		public class Columns
		{
			/// <summary>
			/// QUERY_LOGID
			/// </summary>
			public const string QueryLogid = "QUERY_LOGID";
			/// <summary>
			/// QUERY_LOGID splits into QUERY and LOGID, which gives QueryLogid rather than
			/// QueryLogId. The same column text is FieldKey.
			/// </summary>
			public const string QueryLogidPropertyName = "QueryLogid";
			/// <summary>
			/// QUERY_PHONE
			/// </summary>
			public const string QueryPhone = "QUERY_PHONE";
			public const string QueryPhonePropertyName = "QueryPhone";
			/// <summary>
			/// QUERY_OPERATING
			/// </summary>
			public const string QueryOperating = "QUERY_OPERATING";
			public const string QueryOperatingPropertyName = "QueryOperating";
			/// <summary>
			/// QUERY_GPS_JD
			/// </summary>
			public const string QueryGpsJd = "QUERY_GPS_JD";
			/// <summary>
			/// QUERY_GPS_JD gives QueryGpsJd and QUERY_GPS_WD gives QueryGpsWd, with one capital
			/// per part.
			/// </summary>
			public const string QueryGpsJdPropertyName = "QueryGpsJd";
			/// <summary>
			/// QUERY_GPS_WD
			/// </summary>
			public const string QueryGpsWd = "QUERY_GPS_WD";
			public const string QueryGpsWdPropertyName = "QueryGpsWd";
			/// <summary>
			/// QUERY_TIME
			/// </summary>
			public const string QueryTime = "QUERY_TIME";
			public const string QueryTimePropertyName = "QueryTime";
		}
	}
}
