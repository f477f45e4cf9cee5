namespace WELVIVO.JWBST.NorvoTra
{
    /// <summary>
    /// 必须为VAR类型，更改类型为GUID，修改表结构
    /// ALTER TABLE TB_BST_VISITS RENAME TO TB_BST_VISITS_OLD;
    /// CREATE TABLE [TB_BST_VISITS] ( 
    /// [ID] VARCHAR2(50), 
    /// [PHONE] VARCHAR2(400), 
    /// [MODULENAME] VARCHAR2(300), 
    /// [TIME] DATE, 
    /// [USERID] INTEGER, 
    /// [OPTIONNAME] VARCHAR2(800), 
    /// [OTHER] VARCHAR2(800), 
    /// -- ##### CONSTRAINTS [TB_BST_VISITS] #####
    /// CONSTRAINT [PK_TB_BST_VISITS] PRIMARY KEY([ID]));
    /// INSERT INTO TB_BST_VISITS (ID,PHONE,MODULENAME,TIME,USERID,OPTIONNAME,OTHER) SELECT ID,PHONE,MODULENAME,TIME,USERID,OPTIONNAME,OTHER FROM TB_BST_VISITS_OLD;
    /// </summary>
    public class TbBstVisitsConst
    {
	
        public const string MappingClassName = "TbBstVisits";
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
			
			public const string Phone = "PHONE";
			public const string PhonePropertyName = "Phone";
			
			public const string Modulename = "MODULENAME";
			public const string ModulenamePropertyName = "Modulename";
			
			public const string Time = "TIME";
			public const string TimePropertyName = "Time";
			
			/// <summary>
			/// USERID is INTEGER while ID is VARCHAR2(50), so the two keys are different kinds of
			/// value.
			/// </summary>
			public const string Userid = "USERID";
			public const string UseridPropertyName = "Userid";
			
			public const string Optionname = "OPTIONNAME";
			public const string OptionnamePropertyName = "Optionname";
			
			public const string Other = "OTHER";
			public const string OtherPropertyName = "Other";
			
        }
        /// <summary>
        /// QTableName is TableName with a V_ prefix, so keep both in step on a rename.
        /// </summary>
        public const string TableName = "TB_BST_VISITS";
        public const string QTableName = "V_TB_BST_VISITS";
        public const string FieldKey = "ID";
    }
}
