/*
 * Holds the names that link TB_BST_ONLINE_ASK to the TbBstOnlineAsk class: the class name, the
 * column and property name pairs, the table name, a V_-prefixed name and the ID key. The column
 * order follows the CREATE TABLE list above, so a new column is easiest to check when it is added
 * at the same position in both.
 */
namespace WELVIVO.JWBST.NorvoTra
{
    /// <summary>
    /// 必须为VAR类型，更改类型为GUID，修改表结构
    /// ALTER TABLE TB_BST_ONLINE_ASK RENAME TO TB_BST_ONLINE_ASK_OLD;
    /// CREATE TABLE [TB_BST_ONLINE_ASK] ( 
    /// [ID] VARCHAR2(50), 
    /// [TITLE] VARCHAR2(500), 
    /// [CONTENT] VARCHAR2(3000), 
    /// [NAME] VARCHAR2(300), 
    /// [PHONE] VARCHAR2(300), 
    /// [EMAIL] VARCHAR2(300), 
    /// [CREATEDATE] DATE, 
    /// [REPLYDATE] DATE, 
    /// [REPLYDATESTR] VARCHAR2(100), 
    /// [REPLYNAME] VARCHAR2(300), 
    /// [REPLYUNIT] VARCHAR2(200), 
    /// [REPLYUNITCODE] VARCHAR2(200), 
    /// [REPLYCONTENT] VARCHAR2(3000), 
    /// [DELTAG] INTEGER, 
    /// [DELTIME] DATE, 
    /// [AUDITSIGN] INTEGER, 
    /// [REPLYSIGN] INTEGER, 
    /// [AUDITSIGNSTR] VARCHAR2(100), 
    /// [REPLYSIGNSTR] VARCHAR2(100), 
    /// [CATEGORY] INTEGER, 
    /// [PSD] VARCHAR2(100), 
    /// [MOVESIGN] VARCHAR2(200), 
    /// [ISPUBLIC] INTEGER, 
    /// [LSH] VARCHAR2(100), 
    /// -- ##### CONSTRAINTS [TB_BST_ONLINE_ASK] #####
    /// CONSTRAINT [PK_TB_BST_ONLINE_ASK] PRIMARY KEY([ID]));
    /// INSERT INTO TB_BST_ONLINE_ASK (ID,TITLE,CONTENT,NAME,PHONE,EMAIL,CREATEDATE,REPLYDATE,REPLYDATESTR,REPLYNAME,REPLYUNIT,REPLYUNITCODE,REPLYCONTENT,DELTAG,DELTIME,AUDITSIGN,REPLYSIGN,AUDITSIGNSTR,REPLYSIGNSTR,CATEGORY,PSD,MOVESIGN,ISPUBLIC,LSH) SELECT ID,TITLE,CONTENT,NAME,PHONE,EMAIL,CREATEDATE,REPLYDATE,REPLYDATESTR,REPLYNAME,REPLYUNIT,REPLYUNITCODE,REPLYCONTENT,DELTAG,DELTIME,AUDITSIGN,REPLYSIGN,AUDITSIGNSTR,REPLYSIGNSTR,CATEGORY,PSD,MOVESIGN,ISPUBLIC,LSH FROM TB_BST_ONLINE_ASK_OLD;
    /// </summary>
    public class TbBstOnlineAskConst
    {
	
        public const string MappingClassName = "TbBstOnlineAsk";
		/// <summary>
		/// 映射真实表的属性名
		/// </summary>
		public class Columns
        {
            /// <summary>
            /// Most property names keep the first letter upper case and the rest lower case, so
            /// REPLYDATE gives Replydate. AUDITSIGN, REPLYSIGN, AUDITSIGNSTR and REPLYSIGNSTR
            /// further down instead give AuditSign, ReplySign, AuditSignStr and ReplySignStr, so
            /// these names cannot be rebuilt by one rule and must match the mapped class as
            /// written.
            /// </summary>
            public const string Id = "ID";
			public const string IdPropertyName = "Id";
			
			public const string Title = "TITLE";
			public const string TitlePropertyName = "Title";
			public const string Content = "CONTENT";
			public const string ContentPropertyName = "Content";
			
			public const string Name = "NAME";
			public const string NamePropertyName = "Name";
			
			public const string Phone = "PHONE";
			public const string PhonePropertyName = "Phone";
			
			public const string Email = "EMAIL";
			public const string EmailPropertyName = "Email";
			
			public const string Createdate = "CREATEDATE";
			public const string CreatedatePropertyName = "Createdate";
			
			/// <summary>
			/// REPLYDATE is a DATE, and REPLYDATESTR is a separate VARCHAR2(100) column. These
			/// constants do not tie the two together.
			/// </summary>
			public const string Replydate = "REPLYDATE";
			public const string ReplydatePropertyName = "Replydate";
			
			public const string Replydatestr = "REPLYDATESTR";
			public const string ReplydatestrPropertyName = "Replydatestr";
			
			public const string Replyname = "REPLYNAME";
			public const string ReplynamePropertyName = "Replyname";
			
			public const string Replyunit = "REPLYUNIT";
			public const string ReplyunitPropertyName = "Replyunit";
			
			public const string Replyunitcode = "REPLYUNITCODE";
			public const string ReplyunitcodePropertyName = "Replyunitcode";
			
			public const string Replycontent = "REPLYCONTENT";
			public const string ReplycontentPropertyName = "Replycontent";
			
			/// <summary>
			/// DELTAG, AUDITSIGN, REPLYSIGN, CATEGORY and ISPUBLIC are INTEGER in the schema and
			/// DELTIME is a DATE, while most other columns are text.
			/// </summary>
			public const string Deltag = "DELTAG";
			public const string DeltagPropertyName = "Deltag";
			
			public const string Deltime = "DELTIME";
			public const string DeltimePropertyName = "Deltime";
			
			public const string AuditSign = "AUDITSIGN";
			public const string AuditSignPropertyName = "AuditSign";
			
			public const string ReplySign = "REPLYSIGN";
			public const string ReplySignPropertyName = "ReplySign";
			
			public const string AuditSignStr = "AUDITSIGNSTR";
			public const string AuditSignStrPropertyName = "AuditSignStr";
			
			public const string ReplySignStr = "REPLYSIGNSTR";
			public const string ReplySignStrPropertyName = "ReplySignStr";
			
			public const string Category = "CATEGORY";
			public const string CategoryPropertyName = "Category";
			
			public const string Psd = "PSD";
			public const string PsdPropertyName = "Psd";
			
			/// <summary>
			/// MOVESIGN is VARCHAR2(200) here, as in TB_BST_COMPLAINT_POLICE and
			/// TB_BST_FRAUD_FEEDBACK, not the NUMBER(1,0) used by the MSJ tables.
			/// </summary>
			public const string Movesign = "MOVESIGN";
			public const string MovesignPropertyName = "Movesign";
			
			public const string Ispublic = "ISPUBLIC";
			public const string IspublicPropertyName = "Ispublic";
			
			public const string Lsh = "LSH";
			public const string LshPropertyName = "Lsh";
			
        }
        /// <summary>
        /// FieldKey repeats the ID primary key column, and QTableName puts V_ in front of
        /// TableName.
        /// </summary>
        public const string TableName = "TB_BST_ONLINE_ASK";
        public const string QTableName = "V_TB_BST_ONLINE_ASK";
        public const string FieldKey = "ID";
    }
}
