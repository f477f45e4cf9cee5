namespace WELVIVO.JWBST.NorvoTra
{
    /// <summary>
    /// 必须为VAR类型，更改类型为GUID，修改表结构
    /// ALTER TABLE MSJ_ZA_KSYBA RENAME TO MSJ_ZA_KSYBA_OLD;
    /// CREATE TABLE [MSJ_ZA_KSYBA] ( 
    /// [QYID] VARCHAR2(32), 
    /// [QYBH] VARCHAR2(32), 
    /// [QYMC] VARCHAR2(32), 
    /// [QYDZ] VARCHAR2(32), 
    /// [FDDBRID] VARCHAR2(32), 
    /// [GSBMZCSJ] DATE, 
    /// [YYZZZCHM] VARCHAR2(32), 
    /// [GAJGDJSJ] DATE, 
    /// [GAJGJSR] VARCHAR2(64), 
    /// [QYJBR] VARCHAR2(32), 
    /// [CJSJ] DATE, 
    /// [CJR] VARCHAR2(32), 
    /// [CJRDW] VARCHAR2(32), 
    /// [XGR] VARCHAR2(32), 
    /// [XGRDW] VARCHAR2(32), 
    /// [XGSJ] DATE, 
    /// [ENABLED] NUMBER(2,0), 
    /// [MOVESIGN] NUMBER(1,0), 
    /// -- ##### CONSTRAINTS [MSJ_ZA_KSYBA] #####
    /// CONSTRAINT [PK_MSJ_ZA_KSYBA] PRIMARY KEY([QYID]));
    /// INSERT INTO MSJ_ZA_KSYBA (QYID,QYBH,QYMC,QYDZ,FDDBRID,GSBMZCSJ,YYZZZCHM,GAJGDJSJ,GAJGJSR,QYJBR,CJSJ,CJR,CJRDW,XGR,XGRDW,XGSJ,ENABLED,MOVESIGN) SELECT QYID,QYBH,QYMC,QYDZ,FDDBRID,GSBMZCSJ,YYZZZCHM,GAJGDJSJ,GAJGJSR,QYJBR,CJSJ,CJR,CJRDW,XGR,XGRDW,XGSJ,ENABLED,MOVESIGN FROM MSJ_ZA_KSYBA_OLD;
    /// </summary>
    public class MsjZaKsybaConst
    {
	
        public const string MappingClassName = "MsjZaKsyba";
		/// <summary>
		/// 映射真实表的属性名
		/// </summary>
		public class Columns
        {
            /// <summary>
            /// QYID is also the key of MSJ_BA_BAFWQYSL. Each class declares its own Qyid constant,
            /// so changing one does not reach the other.
            /// </summary>
            public const string Qyid = "QYID";
			public const string QyidPropertyName = "Qyid";
			
			public const string Qybh = "QYBH";
			public const string QybhPropertyName = "Qybh";
			
			/// <summary>
			/// QYMC and QYDZ are only VARCHAR2(32) here, against 256 for QYMC in MSJ_BA_BAFWQYSL.
			/// </summary>
			public const string Qymc = "QYMC";
			public const string QymcPropertyName = "Qymc";
			
			public const string Qydz = "QYDZ";
			public const string QydzPropertyName = "Qydz";
			
			public const string Fddbrid = "FDDBRID";
			public const string FddbridPropertyName = "Fddbrid";
			
			/// <summary>
			/// GSBMZCSJ and GAJGDJSJ are DATE columns. The other columns before CJSJ are text.
			/// </summary>
			public const string Gsbmzcsj = "GSBMZCSJ";
			public const string GsbmzcsjPropertyName = "Gsbmzcsj";
			
			public const string Yyzzzchm = "YYZZZCHM";
			public const string YyzzzchmPropertyName = "Yyzzzchm";
			
			public const string Gajgdjsj = "GAJGDJSJ";
			public const string GajgdjsjPropertyName = "Gajgdjsj";
			
			/// <summary>
			/// GAJGJSR is VARCHAR2(64), double the 32 of the other text columns here.
			/// </summary>
			public const string Gajgjsr = "GAJGJSR";
			public const string GajgjsrPropertyName = "Gajgjsr";
			
			public const string Qyjbr = "QYJBR";
			public const string QyjbrPropertyName = "Qyjbr";
			
			public const string Cjsj = "CJSJ";
			public const string CjsjPropertyName = "Cjsj";
			
			public const string Cjr = "CJR";
			public const string CjrPropertyName = "Cjr";
			
			public const string Cjrdw = "CJRDW";
			public const string CjrdwPropertyName = "Cjrdw";
			
			public const string Xgr = "XGR";
			public const string XgrPropertyName = "Xgr";
			
			public const string Xgrdw = "XGRDW";
			public const string XgrdwPropertyName = "Xgrdw";
			
			public const string Xgsj = "XGSJ";
			public const string XgsjPropertyName = "Xgsj";
			
			public const string Enabled = "ENABLED";
			public const string EnabledPropertyName = "Enabled";
			
			public const string Movesign = "MOVESIGN";
			public const string MovesignPropertyName = "Movesign";
			
        }
        public const string TableName = "MSJ_ZA_KSYBA";
        public const string QTableName = "V_MSJ_ZA_KSYBA";
        /// <summary>
        /// Same value as Columns.Qyid, so keep the two equal.
        /// </summary>
        public const string FieldKey = "QYID";
    }
}
