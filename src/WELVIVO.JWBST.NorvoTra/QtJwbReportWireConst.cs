namespace WELVIVO.JWBST.NorvoTra
{
	/// <summary>
	/// QtJwbWZXJBGInfoConst 的摘要说明
	/// </summary>
	public class TbBstReportWireConst
	{
		/// <summary>
		/// 映射类名
		/// </summary>
		public const string MappingClassName = "TbBstReportWire";
		/// <summary>
		/// 表名
		/// </summary>
		public const string TableName = "TB_BST_REPORT_WIRE";
		/// <summary>
		/// 查询表名(视图名)
		/// </summary>
		public const string QTableName = "V_TB_BST_REPORT_WIRE";
		/// <summary>
		/// 主键
		/// </summary>
		public const string FieldKey = "ID";
		/// <summary>
		/// Column and property pairs for TB_BST_REPORT_WIRE and TbBstReportWire. Id repeats the
		/// FieldKey text "ID" and must stay equal to it.
		/// </summary>
		public class Columns
		{
			/// <summary>
			/// ID
			/// </summary>
			public const string Id = "ID";
			public const string IdPropertyName = "Id";
			/// <summary>
			/// NAME
			/// </summary>
			public const string Name = "NAME";
			public const string NamePropertyName = "Name";
			/// <summary>
			/// ADDRESS
			/// </summary>
			public const string Address = "ADDRESS";
			public const string AddressPropertyName = "Address";
			/// <summary>
			/// PHONE
			/// </summary>
			public const string Phone = "PHONE";
			public const string PhonePropertyName = "Phone";
			/// <summary>
			/// EMAIL
			/// </summary>
			public const string Email = "EMAIL";
			public const string EmailPropertyName = "Email";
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
			/// MODIFYDATE
			/// </summary>
			public const string Modifydate = "MODIFYDATE";
			public const string ModifydatePropertyName = "Modifydate";
			/// <summary>
			/// MODIFYDATESTR
			/// </summary>
			public const string Modifydatestr = "MODIFYDATESTR";
			/// <summary>
			/// MODIFYDATESTR is its own column next to MODIFYDATE, with its own property
			/// Modifydatestr.
			/// </summary>
			public const string ModifydatestrPropertyName = "Modifydatestr";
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
			/// MOVESIGN
			/// </summary>
			public const string Movesign = "MOVESIGN";
			public const string MovesignPropertyName = "Movesign";
			/// <summary>
			/// PSD
			/// </summary>
			public const string Psd = "PSD";
			public const string PsdPropertyName = "Psd";
			/// <summary>
			/// REPLYCONTENT
			/// </summary>
			public const string Replycontent = "Replycontent";
			/// <summary>
			/// The column text here is mixed case, "Replycontent", while every other column text in
			/// these classes is upper case. Any use of this constant gets exactly that casing.
			/// </summary>
			public const string ReplycontentPropertyName = "Replycontent";
		}
	}
}
