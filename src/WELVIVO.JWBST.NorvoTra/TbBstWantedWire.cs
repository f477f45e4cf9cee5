namespace WELVIVO.JWBST.NorvoTra
{
    /// <summary>
    /// 必须为VAR类型，更改类型为GUID，修改表结构
    /// ALTER TABLE TB_BST_WANTED_WIRE RENAME TO TB_BST_WANTED_WIRE_OLD;
    /// CREATE TABLE [TB_BST_WANTED_WIRE] ( 
    /// [ID] VARCHAR2(50), 
    /// [WANTEDNAME] VARCHAR2(300), 
    /// [NAME] VARCHAR2(300), 
    /// [PHONE] VARCHAR2(300), 
    /// [EMAIL] VARCHAR2(300), 
    /// [ADDRESS] VARCHAR2(500), 
    /// [CONTENT] VARCHAR2(800), 
    /// [DELTAG] INTEGER, 
    /// [DELTIME] DATE, 
    /// [CREATEDATE] DATE, 
    /// [MODIFYDATE] DATE, 
    /// [MODIFYDATESTR] VARCHAR2(100), 
    /// [MODIFYUSER] VARCHAR2(200), 
    /// -- ##### CONSTRAINTS [TB_BST_WANTED_WIRE] #####
    /// CONSTRAINT [PK_TB_BST_WANTED_WIRE] PRIMARY KEY([ID]));
    /// INSERT INTO TB_BST_WANTED_WIRE (ID,WANTEDNAME,NAME,PHONE,EMAIL,ADDRESS,CONTENT,DELTAG,DELTIME,CREATEDATE,MODIFYDATE,MODIFYDATESTR,MODIFYUSER) SELECT ID,WANTEDNAME,NAME,PHONE,EMAIL,ADDRESS,CONTENT,DELTAG,DELTIME,CREATEDATE,MODIFYDATE,MODIFYDATESTR,MODIFYUSER FROM TB_BST_WANTED_WIRE_OLD;
    /// </summary>
    public class TbBstWantedWireConst
    {
	
        /// <summary>
        /// Property names keep the column spelling with only the first letter upper-case, for
        /// example MODIFYDATESTR gives Modifydatestr.
        /// </summary>
        public const string MappingClassName = "TbBstWantedWire";
		/// <summary>
		/// 映射真实表的属性名
		/// </summary>
		public class Columns
        {
            public const string Id = "ID";
			public const string IdPropertyName = "Id";
			
			public const string Wantedname = "WANTEDNAME";
			public const string WantednamePropertyName = "Wantedname";
			
			/// <summary>
			/// NAME and WANTEDNAME are separate columns, both VARCHAR2(300).
			/// </summary>
			public const string Name = "NAME";
			public const string NamePropertyName = "Name";
			
			public const string Phone = "PHONE";
			public const string PhonePropertyName = "Phone";
			
			public const string Email = "EMAIL";
			public const string EmailPropertyName = "Email";
			
			public const string Address = "ADDRESS";
			public const string AddressPropertyName = "Address";
			
			public const string Content = "CONTENT";
			public const string ContentPropertyName = "Content";
			
			/// <summary>
			/// DELTAG is INTEGER and DELTIME is a DATE, held alongside the CREATEDATE and
			/// MODIFYDATE columns.
			/// </summary>
			public const string Deltag = "DELTAG";
			public const string DeltagPropertyName = "Deltag";
			
			public const string Deltime = "DELTIME";
			public const string DeltimePropertyName = "Deltime";
			
			public const string Createdate = "CREATEDATE";
			public const string CreatedatePropertyName = "Createdate";
			
			public const string Modifydate = "MODIFYDATE";
			public const string ModifydatePropertyName = "Modifydate";
			
			/// <summary>
			/// MODIFYDATESTR is VARCHAR2(100) text next to the DATE column MODIFYDATE. The table
			/// definition above does not derive either one from the other.
			/// </summary>
			public const string Modifydatestr = "MODIFYDATESTR";
			public const string ModifydatestrPropertyName = "Modifydatestr";
			
			public const string Modifyuser = "MODIFYUSER";
			public const string ModifyuserPropertyName = "Modifyuser";
			
        }
        public const string TableName = "TB_BST_WANTED_WIRE";
        public const string QTableName = "V_TB_BST_WANTED_WIRE";
        public const string FieldKey = "ID";
    }
}
