/*
 * Names the columns of TB_BST_FRAUD_FEEDBACK and the mapped class TbBstFraudFeedback as string
 * constants, pairing each column with its property name. It also gives the table name, a
 * V_-prefixed name and the ID key. Unlike the MSJ tables, this table has no CJSJ/XGSJ set or
 * ENABLED column, and its MOVESIGN is VARCHAR2(200) rather than a one-digit number.
 */
namespace WELVIVO.JWBST.NorvoTra
{
    /// <summary>
    /// 必须为VAR类型，更改类型为GUID，修改表结构
    /// ALTER TABLE TB_BST_FRAUD_FEEDBACK RENAME TO TB_BST_FRAUD_FEEDBACK_OLD;
    /// CREATE TABLE [TB_BST_FRAUD_FEEDBACK] ( 
    /// [ID] VARCHAR2(50), 
    /// [RECEIVEDATETIME] DATE, 
    /// [TEL] VARCHAR2(100), 
    /// [FRAUDTYPE] VARCHAR2(400), 
    /// [OPERATORSNAME] VARCHAR2(100), 
    /// [OPERATORSCODE] VARCHAR2(50), 
    /// [TELATTRIBUTION] VARCHAR2(200), 
    /// [MSGCONTENT] VARCHAR2(800), 
    /// [INFORMERNAME] VARCHAR2(50), 
    /// [INFORMERTEL] VARCHAR2(50), 
    /// [INFORMERCOMPANY] VARCHAR2(200), 
    /// [CREATEDATE] DATE, 
    /// [MOVESIGN] VARCHAR2(200), 
    /// [FRAUDTYPECONTENT] VARCHAR2(800), 
    /// [REMARK] VARCHAR2(800), 
    /// [IP] VARCHAR2(50), 
    /// [RESULT] VARCHAR2(1500), 
    /// [RESULTSTATUS] NUMBER(22,0), 
    /// [INSIDEID] VARCHAR2(50), 
    /// [RESULTDATE] DATE, 
    /// [YDRS] VARCHAR2(50), 
    /// [LTRS] VARCHAR2(50), 
    /// [DXRS] VARCHAR2(50), 
    /// -- ##### CONSTRAINTS [TB_BST_FRAUD_FEEDBACK] #####
    /// CONSTRAINT [PK_TB_BST_FRAUD_FEEDBACK] PRIMARY KEY([ID]));
    /// INSERT INTO TB_BST_FRAUD_FEEDBACK (ID,RECEIVEDATETIME,TEL,FRAUDTYPE,OPERATORSNAME,OPERATORSCODE,TELATTRIBUTION,MSGCONTENT,INFORMERNAME,INFORMERTEL,INFORMERCOMPANY,CREATEDATE,MOVESIGN,FRAUDTYPECONTENT,REMARK,IP,RESULT,RESULTSTATUS,INSIDEID,RESULTDATE,YDRS,LTRS,DXRS) SELECT ID,RECEIVEDATETIME,TEL,FRAUDTYPE,OPERATORSNAME,OPERATORSCODE,TELATTRIBUTION,MSGCONTENT,INFORMERNAME,INFORMERTEL,INFORMERCOMPANY,CREATEDATE,MOVESIGN,FRAUDTYPECONTENT,REMARK,IP,RESULT,RESULTSTATUS,INSIDEID,RESULTDATE,YDRS,LTRS,DXRS FROM TB_BST_FRAUD_FEEDBACK_OLD;
    /// </summary>
    public class TbBstFraudFeedbackConst
    {
	
        /// <summary>
        /// TB_BST_FRAUD_FEEDBACK splits on underscores into TB, BST, FRAUD and FEEDBACK, and
        /// capitalising each part gives TbBstFraudFeedback.
        /// </summary>
        public const string MappingClassName = "TbBstFraudFeedback";
		/// <summary>
		/// 映射真实表的属性名
		/// </summary>
		public class Columns
        {
            /// <summary>
            /// Column names made of several words with no underscore become one capitalised word:
            /// RECEIVEDATETIME gives Receivedatetime, not ReceiveDateTime. Each property name must
            /// therefore be copied exactly rather than rebuilt from its English words.
            /// </summary>
            public const string Id = "ID";
			public const string IdPropertyName = "Id";
			
			public const string Receivedatetime = "RECEIVEDATETIME";
			public const string ReceivedatetimePropertyName = "Receivedatetime";
			
			public const string Tel = "TEL";
			public const string TelPropertyName = "Tel";
			
			public const string Fraudtype = "FRAUDTYPE";
			public const string FraudtypePropertyName = "Fraudtype";
			
			public const string Operatorsname = "OPERATORSNAME";
			public const string OperatorsnamePropertyName = "Operatorsname";
			
			public const string Operatorscode = "OPERATORSCODE";
			public const string OperatorscodePropertyName = "Operatorscode";
			
			public const string Telattribution = "TELATTRIBUTION";
			public const string TelattributionPropertyName = "Telattribution";
			
			public const string Msgcontent = "MSGCONTENT";
			public const string MsgcontentPropertyName = "Msgcontent";
			
			public const string Informername = "INFORMERNAME";
			public const string InformernamePropertyName = "Informername";
			
			public const string Informertel = "INFORMERTEL";
			public const string InformertelPropertyName = "Informertel";
			
			public const string Informercompany = "INFORMERCOMPANY";
			public const string InformercompanyPropertyName = "Informercompany";
			
			public const string Createdate = "CREATEDATE";
			public const string CreatedatePropertyName = "Createdate";
			
			/// <summary>
			/// MOVESIGN here is text of up to 200 characters, while the MSJ tables declare it
			/// NUMBER(1,0). The constant values Movesign and MOVESIGN are identical across these
			/// classes even though the schema types differ.
			/// </summary>
			public const string Movesign = "MOVESIGN";
			public const string MovesignPropertyName = "Movesign";
			
			public const string Fraudtypecontent = "FRAUDTYPECONTENT";
			public const string FraudtypecontentPropertyName = "Fraudtypecontent";
			
			public const string Remark = "REMARK";
			public const string RemarkPropertyName = "Remark";
			
			public const string Ip = "IP";
			public const string IpPropertyName = "Ip";
			
			public const string Result = "RESULT";
			public const string ResultPropertyName = "Result";
			
			/// <summary>
			/// RESULTSTATUS is NUMBER(22,0), a whole number of up to 22 digits, which is more
			/// digits than a 64-bit long holds (19). RESULT beside it allows 1500 characters.
			/// </summary>
			public const string Resultstatus = "RESULTSTATUS";
			public const string ResultstatusPropertyName = "Resultstatus";
			
			public const string Insideid = "INSIDEID";
			public const string InsideidPropertyName = "Insideid";
			
			public const string Resultdate = "RESULTDATE";
			public const string ResultdatePropertyName = "Resultdate";
			
			public const string Ydrs = "YDRS";
			public const string YdrsPropertyName = "Ydrs";
			
			public const string Ltrs = "LTRS";
			public const string LtrsPropertyName = "Ltrs";
			
			public const string Dxrs = "DXRS";
			public const string DxrsPropertyName = "Dxrs";
			
        }
        /// <summary>
        /// FieldKey is the ID column named in the PRIMARY KEY constraint, and QTableName is
        /// TableName with a V_ prefix.
        /// </summary>
        public const string TableName = "TB_BST_FRAUD_FEEDBACK";
        public const string QTableName = "V_TB_BST_FRAUD_FEEDBACK";
        public const string FieldKey = "ID";
    }
}
