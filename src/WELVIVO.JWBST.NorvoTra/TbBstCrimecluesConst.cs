namespace WELVIVO.JWBST.NorvoTra
{
	/// <summary>
	/// TbBstCrimecluesConst 的摘要说明
	/// </summary>
	public class TbBstCrimecluesConst
	{
		/// <summary>
		/// 映射类名
		/// </summary>
		public const string MappingClassName = "TbBstCrimeclues";
		/// <summary>
		/// 表名
		/// </summary>
		public const string TableName = "TB_BST_CRIMECLUES";
		/// <summary>
		/// 查询表名(视图名)
		/// </summary>
		public const string QTableName = "V_TB_BST_CRIMECLUES";
		/// <summary>
		/// 主键
		/// </summary>
		public const string FieldKey = "ID";
		/// <summary>
		/// Column and property pairs for TB_BST_CRIMECLUES and TbBstCrimeclues. The values are
		/// const, so callers built against them keep their copies until they are recompiled.
		/// </summary>
		public class Columns
		{
			/// <summary>
			/// ID
			/// </summary>
			public const string Id = "ID";
			/// <summary>
			/// Id repeats the FieldKey text "ID".
			/// </summary>
			public const string IdPropertyName = "Id";
			/// <summary>
			/// NAME
			/// </summary>
			public const string Name = "NAME";
			public const string NamePropertyName = "Name";
			/// <summary>
			/// TEL
			/// </summary>
			public const string Tel = "TEL";
			public const string TelPropertyName = "Tel";
			/// <summary>
			/// EMAIL
			/// </summary>
			public const string Email = "EMAIL";
			public const string EmailPropertyName = "Email";
			/// <summary>
			/// ADDRESS
			/// </summary>
			public const string Address = "ADDRESS";
			public const string AddressPropertyName = "Address";
			/// <summary>
			/// CONTENT
			/// </summary>
			public const string Content = "CONTENT";
			public const string ContentPropertyName = "Content";
			/// <summary>
			/// CREATEDATE
			/// </summary>
			public const string Createdate = "CREATEDATE";
			public const string CreatedatePropertyName = "Createdate";
			/// <summary>
			/// IPADDRESS
			/// </summary>
			public const string Ipaddress = "IPADDRESS";
			/// <summary>
			/// IPADDRESS becomes Ipaddress with only the first letter upper case, since the column
			/// text has no underscore to split on.
			/// </summary>
			public const string IpaddressPropertyName = "Ipaddress";
			/// <summary>
			/// MOVESIGN
			/// </summary>
			public const string Movesign = "MOVESIGN";
			public const string MovesignPropertyName = "Movesign";
			/// <summary>
			/// STATUS
			/// </summary>
			public const string Status = "STATUS";
			public const string StatusPropertyName = "Status";
		}
	}
}
