/*
 * Maps the MSJ_HZ_SLDEDSFZ schema shown above onto string constants. MappingClassName names the
 * mapped class, Columns pairs every column name with its property name, and TableName, QTableName
 * and FieldKey give the table, its V_-prefixed counterpart and the SLID key. The constants carry
 * only names and are compiled into whatever code reads them. Columns keeps the same order as the
 * CREATE TABLE and INSERT ... SELECT column lists, so all three are easy to compare when the
 * schema changes.
 */
namespace WELVIVO.JWBST.NorvoTra
{
    /// <summary>
    /// 必须为VAR类型，更改类型为GUID，修改表结构
    /// ALTER TABLE MSJ_HZ_SLDEDSFZ RENAME TO MSJ_HZ_SLDEDSFZ_OLD;
    /// CREATE TABLE [MSJ_HZ_SLDEDSFZ] ( 
    /// [SLID] VARCHAR2(32), 
    /// [CZDSSPCS] VARCHAR2(60), 
    /// [XM] VARCHAR2(32), 
    /// [XB] VARCHAR2(32), 
    /// [MZ] VARCHAR2(32), 
    /// [SFZH] VARCHAR2(32), 
    /// [CSRQ] DATE, 
    /// [SLRGDDH] VARCHAR2(32), 
    /// [CZHKDJDZ] VARCHAR2(64), 
    /// [YWLB] VARCHAR2(32), 
    /// [SJJZDZ] VARCHAR2(64), 
    /// [SZDSSPCS] VARCHAR2(60), 
    /// [SLYY] VARCHAR2(64), 
    /// [DW] VARCHAR2(64), 
    /// [ZP] BLOB, 
    /// [ZJYDSZSHENG] VARCHAR2(300), 
    /// [ZJYDSZSHI] VARCHAR2(300), 
    /// [ZJYDXXDZ] VARCHAR2(64), 
    /// [YB] VARCHAR2(32), 
    /// [JTCYYXM] VARCHAR2(32), 
    /// [JTCYYYHZGX] VARCHAR2(32), 
    /// [JTCYYSFZH] VARCHAR2(32), 
    /// [JTCYYCZHKDJDZ] VARCHAR2(64), 
    /// [JTCYEXM] VARCHAR2(32), 
    /// [JTCYEYHZGX] VARCHAR2(32), 
    /// [JTCYESFZH] VARCHAR2(32), 
    /// [JTCYECZHKDJDZ] VARCHAR2(64), 
    /// [JTCYSXM] VARCHAR2(32), 
    /// [JTCYSYHZGX] VARCHAR2(32), 
    /// [JTCYSSFZH] VARCHAR2(32), 
    /// [JTCYSCZHKDJDZ] VARCHAR2(64), 
    /// [DBRXM] VARCHAR2(32), 
    /// [DBRXB] VARCHAR2(32), 
    /// [DBRMZ] VARCHAR2(32), 
    /// [DBRSFZH] VARCHAR2(32), 
    /// [DBRLXSJ] VARCHAR2(64), 
    /// [DBRDZ] VARCHAR2(64), 
    /// [YZM] VARCHAR2(32), 
    /// [CJSJ] DATE, 
    /// [CJR] VARCHAR2(32), 
    /// [CJRDW] VARCHAR2(32), 
    /// [XGR] VARCHAR2(32), 
    /// [XGRDW] VARCHAR2(32), 
    /// [XGSJ] DATE, 
    /// [ENABLED] NUMBER(2,0), 
    /// [MOVESIGN] NUMBER(1,0), 
    /// -- ##### CONSTRAINTS [MSJ_HZ_SLDEDSFZ] #####
    /// CONSTRAINT [PK_MSJ_HZ_SLDEDSFZ] PRIMARY KEY([SLID]));
    /// INSERT INTO MSJ_HZ_SLDEDSFZ (SLID,CZDSSPCS,XM,XB,MZ,SFZH,CSRQ,SLRGDDH,CZHKDJDZ,YWLB,SJJZDZ,SZDSSPCS,SLYY,DW,ZP,ZJYDSZSHENG,ZJYDSZSHI,ZJYDXXDZ,YB,JTCYYXM,JTCYYYHZGX,JTCYYSFZH,JTCYYCZHKDJDZ,JTCYEXM,JTCYEYHZGX,JTCYESFZH,JTCYECZHKDJDZ,JTCYSXM,JTCYSYHZGX,JTCYSSFZH,JTCYSCZHKDJDZ,DBRXM,DBRXB,DBRMZ,DBRSFZH,DBRLXSJ,DBRDZ,YZM,CJSJ,CJR,CJRDW,XGR,XGRDW,XGSJ,ENABLED,MOVESIGN) SELECT SLID,CZDSSPCS,XM,XB,MZ,SFZH,CSRQ,SLRGDDH,CZHKDJDZ,YWLB,SJJZDZ,SZDSSPCS,SLYY,DW,ZP,ZJYDSZSHENG,ZJYDSZSHI,ZJYDXXDZ,YB,JTCYYXM,JTCYYYHZGX,JTCYYSFZH,JTCYYCZHKDJDZ,JTCYEXM,JTCYEYHZGX,JTCYESFZH,JTCYECZHKDJDZ,JTCYSXM,JTCYSYHZGX,JTCYSSFZH,JTCYSCZHKDJDZ,DBRXM,DBRXB,DBRMZ,DBRSFZH,DBRLXSJ,DBRDZ,YZM,CJSJ,CJR,CJRDW,XGR,XGRDW,XGSJ,ENABLED,MOVESIGN FROM MSJ_HZ_SLDEDSFZ_OLD;
    /// </summary>
    public class MsjHzSldedsfzConst
    {
	
        /// <summary>
        /// The value is built from the table name by splitting on underscores and capitalising each
        /// part: MSJ, HZ, SLDEDSFZ give Msj, Hz, Sldedsfz, hence MsjHzSldedsfz. The outer class
        /// name is the same with Const appended.
        /// </summary>
        public const string MappingClassName = "MsjHzSldedsfz";
		/// <summary>
		/// 映射真实表的属性名
		/// </summary>
		public class Columns
        {
            /// <summary>
            /// SLID is the primary key and the first column, and FieldKey below repeats its column
            /// name, so renaming the key means changing both constants together. Property names
            /// keep only the first letter upper case: SLID gives Slid and CZDSSPCS gives Czdsspcs.
            /// </summary>
            public const string Slid = "SLID";
			public const string SlidPropertyName = "Slid";
			
			public const string Czdsspcs = "CZDSSPCS";
			public const string CzdsspcsPropertyName = "Czdsspcs";
			
			public const string Xm = "XM";
			public const string XmPropertyName = "Xm";
			
			public const string Xb = "XB";
			public const string XbPropertyName = "Xb";
			
			public const string Mz = "MZ";
			public const string MzPropertyName = "Mz";
			
			public const string Sfzh = "SFZH";
			public const string SfzhPropertyName = "Sfzh";
			
			/// <summary>
			/// CSRQ is a DATE column in this table, whereas the column of the same name in
			/// MSJ_HZ_HKZX is VARCHAR2(32). The shared name does not mean the two columns share a
			/// type.
			/// </summary>
			public const string Csrq = "CSRQ";
			public const string CsrqPropertyName = "Csrq";
			
			public const string Slrgddh = "SLRGDDH";
			public const string SlrgddhPropertyName = "Slrgddh";
			
			public const string Czhkdjdz = "CZHKDJDZ";
			public const string CzhkdjdzPropertyName = "Czhkdjdz";
			
			public const string Ywlb = "YWLB";
			public const string YwlbPropertyName = "Ywlb";
			
			public const string Sjjzdz = "SJJZDZ";
			public const string SjjzdzPropertyName = "Sjjzdz";
			
			public const string Szdsspcs = "SZDSSPCS";
			public const string SzdsspcsPropertyName = "Szdsspcs";
			
			public const string Slyy = "SLYY";
			public const string SlyyPropertyName = "Slyy";
			
			public const string Dw = "DW";
			public const string DwPropertyName = "Dw";
			
			/// <summary>
			/// ZP is the one BLOB column in this schema; every other column is VARCHAR2, DATE or
			/// NUMBER, so its value is binary data rather than text.
			/// </summary>
			public const string Zp = "ZP";
			public const string ZpPropertyName = "Zp";
			
			/// <summary>
			/// ZJYDSZSHENG and ZJYDSZSHI allow 300 characters and ZJYDXXDZ allows 64. The constants
			/// carry no length, so longer values pass through these names untouched and are limited
			/// only by the database.
			/// </summary>
			public const string Zjydszsheng = "ZJYDSZSHENG";
			public const string ZjydszshengPropertyName = "Zjydszsheng";
			
			public const string Zjydszshi = "ZJYDSZSHI";
			public const string ZjydszshiPropertyName = "Zjydszshi";
			
			public const string Zjydxxdz = "ZJYDXXDZ";
			public const string ZjydxxdzPropertyName = "Zjydxxdz";
			
			public const string Yb = "YB";
			public const string YbPropertyName = "Yb";
			
			/// <summary>
			/// The JTCYY, JTCYE and JTCYS groups repeat the same four suffixes, XM, YHZGX, SFZH and
			/// CZHKDJDZ, in the same order. Each property name keeps the run of letters as is, so
			/// Jtcyyyhzgx has three y's in a row where the group prefix ends and the suffix begins.
			/// </summary>
			public const string Jtcyyxm = "JTCYYXM";
			public const string JtcyyxmPropertyName = "Jtcyyxm";
			
			public const string Jtcyyyhzgx = "JTCYYYHZGX";
			public const string JtcyyyhzgxPropertyName = "Jtcyyyhzgx";
			
			public const string Jtcyysfzh = "JTCYYSFZH";
			public const string JtcyysfzhPropertyName = "Jtcyysfzh";
			
			public const string Jtcyyczhkdjdz = "JTCYYCZHKDJDZ";
			public const string JtcyyczhkdjdzPropertyName = "Jtcyyczhkdjdz";
			
			public const string Jtcyexm = "JTCYEXM";
			public const string JtcyexmPropertyName = "Jtcyexm";
			
			public const string Jtcyeyhzgx = "JTCYEYHZGX";
			public const string JtcyeyhzgxPropertyName = "Jtcyeyhzgx";
			
			public const string Jtcyesfzh = "JTCYESFZH";
			public const string JtcyesfzhPropertyName = "Jtcyesfzh";
			
			public const string Jtcyeczhkdjdz = "JTCYECZHKDJDZ";
			public const string JtcyeczhkdjdzPropertyName = "Jtcyeczhkdjdz";
			
			public const string Jtcysxm = "JTCYSXM";
			public const string JtcysxmPropertyName = "Jtcysxm";
			
			public const string Jtcysyhzgx = "JTCYSYHZGX";
			public const string JtcysyhzgxPropertyName = "Jtcysyhzgx";
			
			public const string Jtcyssfzh = "JTCYSSFZH";
			public const string JtcyssfzhPropertyName = "Jtcyssfzh";
			
			public const string Jtcysczhkdjdz = "JTCYSCZHKDJDZ";
			public const string JtcysczhkdjdzPropertyName = "Jtcysczhkdjdz";
			
			/// <summary>
			/// The DBR columns form their own group after the family groups. DBRLXSJ and DBRDZ
			/// allow 64 characters, while DBRXM, DBRXB, DBRMZ and DBRSFZH allow 32.
			/// </summary>
			public const string Dbrxm = "DBRXM";
			public const string DbrxmPropertyName = "Dbrxm";
			
			public const string Dbrxb = "DBRXB";
			public const string DbrxbPropertyName = "Dbrxb";
			
			public const string Dbrmz = "DBRMZ";
			public const string DbrmzPropertyName = "Dbrmz";
			
			public const string Dbrsfzh = "DBRSFZH";
			public const string DbrsfzhPropertyName = "Dbrsfzh";
			
			public const string Dbrlxsj = "DBRLXSJ";
			public const string DbrlxsjPropertyName = "Dbrlxsj";
			
			public const string Dbrdz = "DBRDZ";
			public const string DbrdzPropertyName = "Dbrdz";
			
			public const string Yzm = "YZM";
			public const string YzmPropertyName = "Yzm";
			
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
			/// ENABLED is NUMBER(2,0) and MOVESIGN is NUMBER(1,0), so they hold whole numbers of up
			/// to two and one digits. The value 10 fits ENABLED, but MOVESIGN already overflows at
			/// 10.
			/// </summary>
			public const string Enabled = "ENABLED";
			public const string EnabledPropertyName = "Enabled";
			
			public const string Movesign = "MOVESIGN";
			public const string MovesignPropertyName = "Movesign";
			
        }
        /// <summary>
        /// QTableName is TableName with V_ in front, and FieldKey is the SLID column named in the
        /// PRIMARY KEY constraint.
        /// </summary>
        public const string TableName = "MSJ_HZ_SLDEDSFZ";
        public const string QTableName = "V_MSJ_HZ_SLDEDSFZ";
        public const string FieldKey = "SLID";
    }
}
