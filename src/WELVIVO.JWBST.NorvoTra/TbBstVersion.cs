namespace WELVIVO.JWBST.NorvoTra
{
    /// <summary>
    /// 必须为VAR类型，更改类型为GUID，修改表结构
    /// ALTER TABLE TB_BST_VERSION RENAME TO TB_BST_VERSION_OLD;
    /// CREATE TABLE [TB_BST_VERSION] ( 
    /// [VERSION_ID] VARCHAR2(150), 
    /// [VERSION_NUM] VARCHAR2(50), 
    /// [VERSION_DATA] DATE, 
    /// [VERSION_URL] VARCHAR2(200), 
    /// [ISENFORCE] NUMBER(10,0), 
    /// [POSTEDBY] VARCHAR2(50), 
    /// [VERSION_REMARK] VARCHAR2(3000), 
    /// -- ##### CONSTRAINTS [TB_BST_VERSION] #####
    /// CONSTRAINT [PK_TB_BST_VERSION] PRIMARY KEY([VERSION_ID]));
    /// INSERT INTO TB_BST_VERSION (VERSION_ID,VERSION_NUM,VERSION_DATA,VERSION_URL,ISENFORCE,POSTEDBY,VERSION_REMARK) SELECT VERSION_ID,VERSION_NUM,VERSION_DATA,VERSION_URL,ISENFORCE,POSTEDBY,VERSION_REMARK FROM TB_BST_VERSION_OLD;
    /// </summary>
    public class TbBstVersionConst
    {
	
        public const string MappingClassName = "TbBstVersion";
		/// <summary>
		/// 映射真实表的属性名
		/// </summary>
		public class Columns
        {
            /// <summary>
            /// VERSION_ID is VARCHAR2(150), the longest key among these tables, and FieldKey
            /// repeats it.
            /// </summary>
            public const string VersionId = "VERSION_ID";
			public const string VersionIdPropertyName = "VersionId";
			
			public const string VersionNum = "VERSION_NUM";
			public const string VersionNumPropertyName = "VersionNum";
			
			/// <summary>
			/// VERSION_DATA is a DATE column.
			/// </summary>
			public const string VersionData = "VERSION_DATA";
			public const string VersionDataPropertyName = "VersionData";
			
			public const string VersionUrl = "VERSION_URL";
			public const string VersionUrlPropertyName = "VersionUrl";
			
			/// <summary>
			/// ISENFORCE is NUMBER(10,0), up to 10 digits. Values above 2147483647 (int.MaxValue)
			/// would not fit an int.
			/// </summary>
			public const string Isenforce = "ISENFORCE";
			public const string IsenforcePropertyName = "Isenforce";
			
			public const string Postedby = "POSTEDBY";
			public const string PostedbyPropertyName = "Postedby";
			
			/// <summary>
			/// VERSION_REMARK is VARCHAR2(3000), the widest text column in these tables.
			/// </summary>
			public const string VersionRemark = "VERSION_REMARK";
			public const string VersionRemarkPropertyName = "VersionRemark";
			
        }
        public const string TableName = "TB_BST_VERSION";
        public const string QTableName = "V_TB_BST_VERSION";
        public const string FieldKey = "VERSION_ID";
    }
}
