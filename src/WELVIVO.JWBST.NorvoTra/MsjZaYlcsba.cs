namespace WELVIVO.JWBST.NorvoTra
{
    /// <summary>
    /// 必须为VAR类型，更改类型为GUID，修改表结构
    /// ALTER TABLE MSJ_ZA_YLCSBA RENAME TO MSJ_ZA_YLCSBA_OLD;
    /// CREATE TABLE [MSJ_ZA_YLCSBA] ( 
    /// [DWID] VARCHAR2(32), 
    /// [HYLB] VARCHAR2(32), 
    /// [DWBH] VARCHAR2(32), 
    /// [DWMC] VARCHAR2(256), 
    /// [DWDZ] VARCHAR2(256), 
    /// [SJZGBM] VARCHAR2(32), 
    /// [JYXZ] VARCHAR2(32), 
    /// [SFZH] VARCHAR2(256), 
    /// [FRXM] VARCHAR2(32), 
    /// [LXDH] VARCHAR2(32), 
    /// [ZAFZR] VARCHAR2(32), 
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
    /// -- ##### CONSTRAINTS [MSJ_ZA_YLCSBA] #####
    /// CONSTRAINT [PK_MSJ_ZA_YLCSBA] PRIMARY KEY([DWID]));
    /// INSERT INTO MSJ_ZA_YLCSBA (DWID,HYLB,DWBH,DWMC,DWDZ,SJZGBM,JYXZ,SFZH,FRXM,LXDH,ZAFZR,YYZZZCHM,GAJGDJSJ,GAJGJSR,QYJBR,CJSJ,CJR,CJRDW,XGR,XGRDW,XGSJ,ENABLED,MOVESIGN) SELECT DWID,HYLB,DWBH,DWMC,DWDZ,SJZGBM,JYXZ,SFZH,FRXM,LXDH,ZAFZR,YYZZZCHM,GAJGDJSJ,GAJGJSR,QYJBR,CJSJ,CJR,CJRDW,XGR,XGRDW,XGSJ,ENABLED,MOVESIGN FROM MSJ_ZA_YLCSBA_OLD;
    /// </summary>
    public class MsjZaYlcsbaConst
    {
	
        /// <summary>
        /// The mapped class name equals this class's name without the Const suffix.
        /// </summary>
        public const string MappingClassName = "MsjZaYlcsba";
		/// <summary>
		/// 映射真实表的属性名
		/// </summary>
		public class Columns
        {
            /// <summary>
            /// DWID is the primary key, and FieldKey must stay equal to this value.
            /// </summary>
            public const string Dwid = "DWID";
			public const string DwidPropertyName = "Dwid";
			
			public const string Hylb = "HYLB";
			public const string HylbPropertyName = "Hylb";
			
			public const string Dwbh = "DWBH";
			public const string DwbhPropertyName = "Dwbh";
			
			public const string Dwmc = "DWMC";
			public const string DwmcPropertyName = "Dwmc";
			
			public const string Dwdz = "DWDZ";
			public const string DwdzPropertyName = "Dwdz";
			
			public const string Sjzgbm = "SJZGBM";
			public const string SjzgbmPropertyName = "Sjzgbm";
			
			public const string Jyxz = "JYXZ";
			public const string JyxzPropertyName = "Jyxz";
			
			/// <summary>
			/// SFZH is VARCHAR2(256) here but VARCHAR2(32) in the MSJ_HZ tables, so the same column
			/// name carries a different length limit per table.
			/// </summary>
			public const string Sfzh = "SFZH";
			public const string SfzhPropertyName = "Sfzh";
			
			public const string Frxm = "FRXM";
			public const string FrxmPropertyName = "Frxm";
			
			public const string Lxdh = "LXDH";
			public const string LxdhPropertyName = "Lxdh";
			
			public const string Zafzr = "ZAFZR";
			public const string ZafzrPropertyName = "Zafzr";
			
			/// <summary>
			/// YYZZZCHM through QYJBR repeat the names and types used in MSJ_ZA_KSYBA. The
			/// constants are declared separately in each class.
			/// </summary>
			public const string Yyzzzchm = "YYZZZCHM";
			public const string YyzzzchmPropertyName = "Yyzzzchm";
			
			public const string Gajgdjsj = "GAJGDJSJ";
			public const string GajgdjsjPropertyName = "Gajgdjsj";
			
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
			
			/// <summary>
			/// ENABLED is NUMBER(2,0), from -99 to 99. MOVESIGN is NUMBER(1,0), from -9 to 9.
			/// </summary>
			public const string Enabled = "ENABLED";
			public const string EnabledPropertyName = "Enabled";
			
			public const string Movesign = "MOVESIGN";
			public const string MovesignPropertyName = "Movesign";
			
        }
        public const string TableName = "MSJ_ZA_YLCSBA";
        public const string QTableName = "V_MSJ_ZA_YLCSBA";
        public const string FieldKey = "DWID";
    }
}
