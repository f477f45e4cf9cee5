namespace WELVIVO.JWBST.NorvoTra
{
    /// <summary>
    /// 必须为VAR类型，更改类型为GUID，修改表结构
    /// ALTER TABLE MSJ_BA_BAFWQY_ZYGD RENAME TO MSJ_BA_BAFWQY_ZYGD_OLD;
    /// CREATE TABLE [MSJ_BA_BAFWQY_ZYGD] ( 
    /// [GDID] VARCHAR2(32), 
    /// [QYID] VARCHAR2(32), 
    /// [DWHXM] VARCHAR2(32), 
    /// [DWXZGRGJ] VARCHAR2(32), 
    /// [ZJMC] VARCHAR2(32), 
    /// [ZJHM] VARCHAR2(32), 
    /// [CZJE] VARCHAR2(32), 
    /// [GFBL] VARCHAR2(32), 
    /// [PXM] VARCHAR2(32), 
    /// [CJSJ] DATE, 
    /// [CJR] VARCHAR2(32), 
    /// [CJRDW] VARCHAR2(32), 
    /// [XGR] VARCHAR2(32), 
    /// [XGRDW] VARCHAR2(32), 
    /// [XGSJ] DATE, 
    /// [ENABLED] NUMBER(2,0), 
    /// [MOVESIGN] NUMBER(1,0), 
    /// -- ##### CONSTRAINTS [MSJ_BA_BAFWQY_ZYGD] #####
    /// CONSTRAINT [PK_MSJ_BA_BAFWQY_ZYGD] PRIMARY KEY([GDID]));
    /// INSERT INTO MSJ_BA_BAFWQY_ZYGD (GDID,QYID,DWHXM,DWXZGRGJ,ZJMC,ZJHM,CZJE,GFBL,PXM,CJSJ,CJR,CJRDW,XGR,XGRDW,XGSJ,ENABLED,MOVESIGN) SELECT GDID,QYID,DWHXM,DWXZGRGJ,ZJMC,ZJHM,CZJE,GFBL,PXM,CJSJ,CJR,CJRDW,XGR,XGRDW,XGSJ,ENABLED,MOVESIGN FROM MSJ_BA_BAFWQY_ZYGD_OLD;
    /// </summary>
    public class MsjBaBafwqyZygdConst
    {
	
        /// <summary>
        /// Names the mapped class, which is this class's name without the Const suffix, so rename
        /// both together.
        /// </summary>
        public const string MappingClassName = "MsjBaBafwqyZygd";
		/// <summary>
		/// 映射真实表的属性名
		/// </summary>
		public class Columns
        {
            /// <summary>
            /// Each pair gives the column as written in the table and the matching property name.
            /// Both are plain strings that the compiler never checks against the schema or the
            /// class, so a typo only fails at run time.
            /// </summary>
            public const string Gdid = "GDID";
			public const string GdidPropertyName = "Gdid";
			
			public const string Qyid = "QYID";
			public const string QyidPropertyName = "Qyid";
			
			public const string Dwhxm = "DWHXM";
			public const string DwhxmPropertyName = "Dwhxm";
			
			public const string Dwxzgrgj = "DWXZGRGJ";
			public const string DwxzgrgjPropertyName = "Dwxzgrgj";
			
			public const string Zjmc = "ZJMC";
			public const string ZjmcPropertyName = "Zjmc";
			
			public const string Zjhm = "ZJHM";
			public const string ZjhmPropertyName = "Zjhm";
			
			/// <summary>
			/// CZJE and GFBL are VARCHAR2(32) in the table, so these values are stored as text, not
			/// numbers.
			/// </summary>
			public const string Czje = "CZJE";
			public const string CzjePropertyName = "Czje";
			
			public const string Gfbl = "GFBL";
			public const string GfblPropertyName = "Gfbl";
			
			public const string Pxm = "PXM";
			public const string PxmPropertyName = "Pxm";
			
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
			
			/// <summary>
			/// ENABLED is NUMBER(2,0), holding whole values from -99 to 99. MOVESIGN is
			/// NUMBER(1,0), holding -9 to 9.
			/// </summary>
			public const string Enabled = "ENABLED";
			public const string EnabledPropertyName = "Enabled";
			
			public const string Movesign = "MOVESIGN";
			public const string MovesignPropertyName = "Movesign";
			
        }
        public const string TableName = "MSJ_BA_BAFWQY_ZYGD";
        public const string QTableName = "V_MSJ_BA_BAFWQY_ZYGD";
        public const string FieldKey = "GDID";
    }
}
