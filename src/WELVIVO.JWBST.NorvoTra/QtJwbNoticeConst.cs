namespace WELVIVO.JWBST.NorvoTra
{
	/// <summary>
	/// QtJwbNoticeConst 的摘要说明
	/// </summary>
	public class TbBstNoticeConst
	{
		/// <summary>
		/// 映射类名
		/// </summary>
		public const string MappingClassName = "TbBstNotice";
		/// <summary>
		/// 表名
		/// </summary>
		public const string TableName = "TB_BST_NOTICE";
		/// <summary>
		/// 查询表名(视图名)
		/// </summary>
		public const string QTableName = "V_TB_BST_NOTICE";
		/// <summary>
		/// 主键
		/// </summary>
		public const string FieldKey = "ID";
		/// <summary>
		/// The property text here is the column text with only the first letter upper case, so
		/// CREATEUSER becomes Createuser, not CreateUser. Values are const and are copied into
		/// callers at compile time.
		/// </summary>
		public class Columns
		{
			/// <summary>
			/// ID
			/// </summary>
			public const string Id = "ID";
			/// <summary>
			/// Id repeats FieldKey "ID", the same key text used by TbBstReportWireConst and
			/// TbBstCrimecluesConst.
			/// </summary>
			public const string IdPropertyName = "Id";
			/// <summary>
			/// TITLE
			/// </summary>
			public const string Title = "TITLE";
			public const string TitlePropertyName = "Title";
			/// <summary>
			/// CONTENT
			/// </summary>
			public const string Content = "CONTENT";
			public const string ContentPropertyName = "Content";
			/// <summary>
			/// CREATEUSER
			/// </summary>
			public const string Createuser = "CREATEUSER";
			public const string CreateuserPropertyName = "Createuser";
			/// <summary>
			/// CREATEDATE
			/// </summary>
			public const string Createdate = "CREATEDATE";
			public const string CreatedatePropertyName = "Createdate";
			/// <summary>
			/// DELTAG
			/// </summary>
			public const string Deltag = "DELTAG";
			public const string DeltagPropertyName = "Deltag";
			/// <summary>
			/// DELTIME
			/// </summary>
			public const string Deltime = "DELTIME";
			public const string DeltimePropertyName = "Deltime";
			/// <summary>
			/// MODIFYDATE
			/// </summary>
			public const string Modifydate = "MODIFYDATE";
			public const string ModifydatePropertyName = "Modifydate";
			/// <summary>
			/// AUDITSIGN
			/// </summary>
			public const string Auditsign = "AUDITSIGN";
			public const string AuditsignPropertyName = "Auditsign";
			/// <summary>
			/// ISTOP
			/// </summary>
			public const string Istop = "ISTOP";
			public const string IstopPropertyName = "Istop";
		}
	}
}
