namespace WELVIVO.JWBST.NorvoTra
{
    /// <summary>
    /// 必须为VAR类型，更改类型为GUID，修改表结构
    /// ALTER TABLE MSJ_HZ_HKZX RENAME TO MSJ_HZ_HKZX_OLD;
    /// CREATE TABLE [MSJ_HZ_HKZX] ( 
    /// [SQID] VARCHAR2(32), 
    /// [SQRXM] VARCHAR2(32), 
    /// [XB] VARCHAR2(32), 
    /// [CSRQ] VARCHAR2(32), 
    /// [MZ] VARCHAR2(32), 
    /// [SFZH] VARCHAR2(32), 
    /// [ZXYY] VARCHAR2(256), 
    /// [SWDD] VARCHAR2(256), 
    /// [SWSJ] DATE, 
    /// [HKSZD] VARCHAR2(32), 
    /// [DBRXM] VARCHAR2(32), 
    /// [DBRSFZH] VARCHAR2(32), 
    /// [DBRHKSZDHXZZ] VARCHAR2(256), 
    /// [DBRLXDH] VARCHAR2(32), 
    /// [SLJG] VARCHAR2(32), 
    /// [BZ] VARCHAR2(256), 
    /// [CJSJ] DATE, 
    /// [CJR] VARCHAR2(32), 
    /// [CJRDW] VARCHAR2(32), 
    /// [XGR] VARCHAR2(32), 
    /// [XGRDW] VARCHAR2(32), 
    /// [XGSJ] DATE, 
    /// [ENABLED] NUMBER(2,0), 
    /// [MOVESIGN] NUMBER(1,0), 
    /// -- ##### CONSTRAINTS [MSJ_HZ_HKZX] #####
    /// CONSTRAINT [PK_MSJ_HZ_HKZX] PRIMARY KEY([SQID]));
    /// INSERT INTO MSJ_HZ_HKZX (SQID,SQRXM,XB,CSRQ,MZ,SFZH,ZXYY,SWDD,SWSJ,HKSZD,DBRXM,DBRSFZH,DBRHKSZDHXZZ,DBRLXDH,SLJG,BZ,CJSJ,CJR,CJRDW,XGR,XGRDW,XGSJ,ENABLED,MOVESIGN) SELECT SQID,SQRXM,XB,CSRQ,MZ,SFZH,ZXYY,SWDD,SWSJ,HKSZD,DBRXM,DBRSFZH,DBRHKSZDHXZZ,DBRLXDH,SLJG,BZ,CJSJ,CJR,CJRDW,XGR,XGRDW,XGSJ,ENABLED,MOVESIGN FROM MSJ_HZ_HKZX_OLD;
    /// </summary>
    public class MsjHzHkzxConst
    {
	
        /// <summary>
        /// The summary script renames the table to _OLD and copies the rows back with INSERT ...
        /// SELECT. Its two column lists must stay in the same order, and a column added here
        /// belongs in both lists.
        /// </summary>
        public const string MappingClassName = "MsjHzHkzx";
		/// <summary>
		/// 映射真实表的属性名
		/// </summary>
		public class Columns
        {
            public const string Sqid = "SQID";
			public const string SqidPropertyName = "Sqid";
			
			public const string Sqrxm = "SQRXM";
			public const string SqrxmPropertyName = "Sqrxm";
			
			public const string Xb = "XB";
			public const string XbPropertyName = "Xb";
			
			/// <summary>
			/// CSRQ is VARCHAR2(32) here, text rather than DATE, while SWSJ in the same table is a
			/// DATE. MSJ_HZ_SLDEDSFZ uses DATE for its CSRQ.
			/// </summary>
			public const string Csrq = "CSRQ";
			public const string CsrqPropertyName = "Csrq";
			
			public const string Mz = "MZ";
			public const string MzPropertyName = "Mz";
			
			public const string Sfzh = "SFZH";
			public const string SfzhPropertyName = "Sfzh";
			
			public const string Zxyy = "ZXYY";
			public const string ZxyyPropertyName = "Zxyy";
			
			public const string Swdd = "SWDD";
			public const string SwddPropertyName = "Swdd";
			
			public const string Swsj = "SWSJ";
			public const string SwsjPropertyName = "Swsj";
			
			public const string Hkszd = "HKSZD";
			public const string HkszdPropertyName = "Hkszd";
			
			public const string Dbrxm = "DBRXM";
			public const string DbrxmPropertyName = "Dbrxm";
			
			public const string Dbrsfzh = "DBRSFZH";
			public const string DbrsfzhPropertyName = "Dbrsfzh";
			
			/// <summary>
			/// A property name is its column name with only the first letter upper-case, for
			/// example DBRHKSZDHXZZ gives Dbrhkszdhxzz.
			/// </summary>
			public const string Dbrhkszdhxzz = "DBRHKSZDHXZZ";
			public const string DbrhkszdhxzzPropertyName = "Dbrhkszdhxzz";
			
			public const string Dbrlxdh = "DBRLXDH";
			public const string DbrlxdhPropertyName = "Dbrlxdh";
			
			public const string Sljg = "SLJG";
			public const string SljgPropertyName = "Sljg";
			
			public const string Bz = "BZ";
			public const string BzPropertyName = "Bz";
			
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
        public const string TableName = "MSJ_HZ_HKZX";
        public const string QTableName = "V_MSJ_HZ_HKZX";
        /// <summary>
        /// Must stay equal to Columns.Sqid and to the PRIMARY KEY column above.
        /// </summary>
        public const string FieldKey = "SQID";
    }
}
