namespace WELVIVO.JWBST.NorvoTra
{
    /// <summary>
    /// 必须为VAR类型，更改类型为GUID，修改表结构
    /// ALTER TABLE TB_BST_COMPLAINT_POLICE RENAME TO TB_BST_COMPLAINT_POLICE_OLD;
    /// CREATE TABLE [TB_BST_COMPLAINT_POLICE] ( 
    /// [ID] VARCHAR2(50), 
    /// [NAME] VARCHAR2(300), 
    /// [TEL] VARCHAR2(100), 
    /// [EMAIL] VARCHAR2(200), 
    /// [ADDRESS] VARCHAR2(500), 
    /// [CONTENT] VARCHAR2(800), 
    /// [CREATEDATE] DATE, 
    /// [IPADDRESS] VARCHAR2(50), 
    /// [MOVESIGN] VARCHAR2(200), 
    /// [STATUS] VARCHAR2(200), 
    /// -- ##### CONSTRAINTS [TB_BST_COMPLAINT_POLICE] #####
    /// CONSTRAINT [PK_TB_BST_COMPLAINT_POLICE] PRIMARY KEY([ID]));
    /// INSERT INTO TB_BST_COMPLAINT_POLICE (ID,NAME,TEL,EMAIL,ADDRESS,CONTENT,CREATEDATE,IPADDRESS,MOVESIGN,STATUS) SELECT ID,NAME,TEL,EMAIL,ADDRESS,CONTENT,CREATEDATE,IPADDRESS,MOVESIGN,STATUS FROM TB_BST_COMPLAINT_POLICE_OLD;
    /// </summary>
    public class TbBstComplaintPoliceConst
    {
	
        /// <summary>
        /// Column names without underscores give a property with only the first letter upper-case,
        /// for example CREATEDATE gives Createdate.
        /// </summary>
        public const string MappingClassName = "TbBstComplaintPolice";
		/// <summary>
		/// 映射真实表的属性名
		/// </summary>
		public class Columns
        {
            /// <summary>
            /// ID is the VARCHAR2(50) primary key and the FieldKey value.
            /// </summary>
            public const string Id = "ID";
			public const string IdPropertyName = "Id";
			
			public const string Name = "NAME";
			public const string NamePropertyName = "Name";
			
			public const string Tel = "TEL";
			public const string TelPropertyName = "Tel";
			
			public const string Email = "EMAIL";
			public const string EmailPropertyName = "Email";
			
			public const string Address = "ADDRESS";
			public const string AddressPropertyName = "Address";
			
			public const string Content = "CONTENT";
			public const string ContentPropertyName = "Content";
			
			public const string Createdate = "CREATEDATE";
			public const string CreatedatePropertyName = "Createdate";
			
			public const string Ipaddress = "IPADDRESS";
			public const string IpaddressPropertyName = "Ipaddress";
			
			/// <summary>
			/// MOVESIGN is VARCHAR2(200) here, not the NUMBER(1,0) of the MSJ tables, so its values
			/// are text in this table.
			/// </summary>
			public const string Movesign = "MOVESIGN";
			public const string MovesignPropertyName = "Movesign";
			
			public const string Status = "STATUS";
			public const string StatusPropertyName = "Status";
			
        }
        public const string TableName = "TB_BST_COMPLAINT_POLICE";
        public const string QTableName = "V_TB_BST_COMPLAINT_POLICE";
        public const string FieldKey = "ID";
    }
}
