namespace WELVIVO.JWBST.NorvoTra
{
	/// <summary>
	/// QBstSmsSendConst 的摘要说明
	/// </summary>
	public class TbBstSmsSendConst
	{
		/// <summary>
		/// 映射类名
		/// </summary>
		public const string MappingClassName = "TbBstSmsSend";
		/// <summary>
		/// 表名
		/// </summary>
		public const string TableName = "TB_BST_SMS_SEND";
		/// <summary>
		/// 查询表名(视图名)
		/// </summary>
		public const string QTableName = "V_TB_BST_SMS_SEND";
		/// <summary>
		/// 主键
		/// </summary>
		public const string FieldKey = "PKGUID";
		/// <summary>
		/// Columns of TB_BST_SMS_SEND paired with properties of TbBstSmsSend. Each property text is
		/// the column text with only its first letter upper case, so SENDSTATUS becomes Sendstatus.
		/// </summary>
		public class Columns
		{
			/// <summary>
			/// PKGUID
			/// </summary>
			public const string Pkguid = "PKGUID";
			/// <summary>
			/// Pkguid repeats FieldKey "PKGUID", and the two literals must stay equal.
			/// </summary>
			public const string PkguidPropertyName = "Pkguid";
			/// <summary>
			/// RECEIVER
			/// </summary>
			public const string Receiver = "RECEIVER";
			public const string ReceiverPropertyName = "Receiver";
			/// <summary>
			/// CONTENT
			/// </summary>
			public const string Content = "CONTENT";
			public const string ContentPropertyName = "Content";
			/// <summary>
			/// SENDTYPE
			/// </summary>
			public const string Sendtype = "SENDTYPE";
			public const string SendtypePropertyName = "Sendtype";
			/// <summary>
			/// ADDDATE
			/// </summary>
			public const string Adddate = "ADDDATE";
			public const string AdddatePropertyName = "Adddate";
			/// <summary>
			/// SENDDATE
			/// </summary>
			public const string Senddate = "SENDDATE";
			public const string SenddatePropertyName = "Senddate";
			/// <summary>
			/// SENDSTATUS
			/// </summary>
			public const string Sendstatus = "SENDSTATUS";
			public const string SendstatusPropertyName = "Sendstatus";
			/// <summary>
			/// SENDTAG
			/// </summary>
			public const string Sendtag = "SENDTAG";
			public const string SendtagPropertyName = "Sendtag";
			/// <summary>
			/// MOVESIGN
			/// </summary>
			public const string Movesign = "MOVESIGN";
			public const string MovesignPropertyName = "Movesign";
			/// <summary>
			/// VERIFICATION
			/// </summary>
			public const string Verification = "VERIFICATION";
			public const string VerificationPropertyName = "Verification";
			/// <summary>
			/// APPLYID
			/// </summary>
			public const string Applyid = "APPLYID";
			/// <summary>
			/// APPLYID and VERIFICATION are ordinary columns here, and neither is the key.
			/// </summary>
			public const string ApplyidPropertyName = "Applyid";
		}
	}
}
