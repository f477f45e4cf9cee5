namespace WELVIVO.JWBST.NorvoTra
{
    /// <summary>
    /// 必须为VAR类型，更改类型为GUID，修改表结构
    /// ALTER TABLE TB_BST_BREAK_ROLE_REC RENAME TO TB_BST_BREAK_ROLE_REC_OLD;
    /// CREATE TABLE [TB_BST_BREAK_ROLE_REC] ( 
    /// [CAR_PKID] VARCHAR2(50), 
    /// [DRIVER_CODE] VARCHAR2(50), 
    /// [CAR_NO] VARCHAR2(50), 
    /// [CAR_TYPE] VARCHAR2(50), 
    /// [BREAK_DATE] DATE, 
    /// [BREAK_ADDRESS] VARCHAR2(300), 
    /// [BREAK_TYPE] VARCHAR2(100), 
    /// [BREAK_SCORE] VARCHAR2(10), 
    /// [BREAK_STATUS] VARCHAR2(10), 
    /// [UPDATE_DATE] DATE, 
    /// [USER_ID] VARCHAR2(50), 
    /// -- ##### CONSTRAINTS [TB_BST_BREAK_ROLE_REC] #####
    /// CONSTRAINT [PK_TB_BST_BREAK_ROLE_REC] PRIMARY KEY([CAR_PKID]));
    /// INSERT INTO TB_BST_BREAK_ROLE_REC (CAR_PKID,DRIVER_CODE,CAR_NO,CAR_TYPE,BREAK_DATE,BREAK_ADDRESS,BREAK_TYPE,BREAK_SCORE,BREAK_STATUS,UPDATE_DATE,USER_ID) SELECT CAR_PKID,DRIVER_CODE,CAR_NO,CAR_TYPE,BREAK_DATE,BREAK_ADDRESS,BREAK_TYPE,BREAK_SCORE,BREAK_STATUS,UPDATE_DATE,USER_ID FROM TB_BST_BREAK_ROLE_REC_OLD;
    /// </summary>
    public class TbBstBreakRoleRecConst
    {
	
        /// <summary>
        /// This table has no ENABLED, MOVESIGN, CJ* or XG* columns. Property names drop the
        /// underscores and capitalise each part, for example CAR_PKID gives CarPkid.
        /// </summary>
        public const string MappingClassName = "TbBstBreakRoleRec";
		/// <summary>
		/// 映射真实表的属性名
		/// </summary>
		public class Columns
        {
            /// <summary>
            /// CAR_PKID is the VARCHAR2(50) primary key, and FieldKey repeats it.
            /// </summary>
            public const string CarPkid = "CAR_PKID";
			public const string CarPkidPropertyName = "CarPkid";
			
			public const string DriverCode = "DRIVER_CODE";
			public const string DriverCodePropertyName = "DriverCode";
			
			public const string CarNo = "CAR_NO";
			public const string CarNoPropertyName = "CarNo";
			
			public const string CarType = "CAR_TYPE";
			public const string CarTypePropertyName = "CarType";
			
			public const string BreakDate = "BREAK_DATE";
			public const string BreakDatePropertyName = "BreakDate";
			
			public const string BreakAddress = "BREAK_ADDRESS";
			public const string BreakAddressPropertyName = "BreakAddress";
			
			public const string BreakType = "BREAK_TYPE";
			public const string BreakTypePropertyName = "BreakType";
			
			/// <summary>
			/// BREAK_SCORE and BREAK_STATUS are VARCHAR2(10), so both are text, and any arithmetic
			/// on the score needs a parse first.
			/// </summary>
			public const string BreakScore = "BREAK_SCORE";
			public const string BreakScorePropertyName = "BreakScore";
			
			public const string BreakStatus = "BREAK_STATUS";
			public const string BreakStatusPropertyName = "BreakStatus";
			
			public const string UpdateDate = "UPDATE_DATE";
			public const string UpdateDatePropertyName = "UpdateDate";
			
			public const string UserId = "USER_ID";
			public const string UserIdPropertyName = "UserId";
			
        }
        public const string TableName = "TB_BST_BREAK_ROLE_REC";
        public const string QTableName = "V_TB_BST_BREAK_ROLE_REC";
        public const string FieldKey = "CAR_PKID";
    }
}
