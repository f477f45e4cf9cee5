/*
 * Holds the names that tie the MSJ_BA_BAFWQYSL table to its mapped class as compile-time string
 * constants: the class name, each column name paired with its property name, the table name, a
 * second name made by putting V_ in front, and the key column. Nothing here runs; callers read
 * these values instead of spelling names inline. The Columns entries follow the same order as the
 * column list in the CREATE TABLE and INSERT ... SELECT statements above, and FieldKey repeats the
 * QYID primary key named there.
 */
namespace WELVIVO.JWBST.NorvoTra
{
    /// <summary>
    /// 必须为VAR类型，更改类型为GUID，修改表结构
    /// ALTER TABLE MSJ_BA_BAFWQYSL RENAME TO MSJ_BA_BAFWQYSL_OLD;
    /// CREATE TABLE [MSJ_BA_BAFWQYSL] ( 
    /// [QYID] VARCHAR2(32), 
    /// [QYMC] VARCHAR2(256), 
    /// [ZCD] VARCHAR2(256), 
    /// [ZSXZ] VARCHAR2(512), 
    /// [YB] VARCHAR2(256), 
    /// [FWFW] VARCHAR2(256), 
    /// [LXRXM] VARCHAR2(256), 
    /// [GDDH] VARCHAR2(256), 
    /// [SJ] VARCHAR2(256), 
    /// [JJLX] VARCHAR2(256), 
    /// [ZCZB] VARCHAR2(32), 
    /// [GDSL] VARCHAR2(256), 
    /// [FRXM] VARCHAR2(256), 
    /// [FRXB] VARCHAR2(32), 
    /// [FRGSZW] VARCHAR2(256), 
    /// [FRZJMC] VARCHAR2(32), 
    /// [FRZJHM] VARCHAR2(32), 
    /// [FRZZ] VARCHAR2(256), 
    /// [FRBASZBH] VARCHAR2(256), 
    /// [FRGDDH] VARCHAR2(32), 
    /// [FRSJ] VARCHAR2(256), 
    /// [GLRYXM] VARCHAR2(256), 
    /// [GLRYZW] VARCHAR2(256), 
    /// [GLRYZJMC] VARCHAR2(32), 
    /// [GLRYZJHM] VARCHAR2(32), 
    /// [GLRYBASBH] VARCHAR2(32), 
    /// [GLREXM] VARCHAR2(256), 
    /// [GLREZW] VARCHAR2(256), 
    /// [GLREZJMC] VARCHAR2(32), 
    /// [GLREZJHM] VARCHAR2(32), 
    /// [GLREBASBH] VARCHAR2(32), 
    /// [GLRSXM] VARCHAR2(256), 
    /// [GLRSZW] VARCHAR2(256), 
    /// [GLRSZJMC] VARCHAR2(32), 
    /// [GLRSZJHM] VARCHAR2(32), 
    /// [GLRSBASBH] VARCHAR2(32), 
    /// [FRQM] VARCHAR2(256), 
    /// [QMRQ] DATE, 
    /// [CJSJ] DATE, 
    /// [CJR] VARCHAR2(32), 
    /// [CJRDW] VARCHAR2(32), 
    /// [XGR] VARCHAR2(32), 
    /// [XGRDW] VARCHAR2(32), 
    /// [XGSJ] DATE, 
    /// [ENABLED] NUMBER(2,0), 
    /// [MOVESIGN] NUMBER(1,0), 
    /// -- ##### CONSTRAINTS [MSJ_BA_BAFWQYSL] #####
    /// CONSTRAINT [PK_MSJ_BA_BAFWQYSL] PRIMARY KEY([QYID]));
    /// INSERT INTO MSJ_BA_BAFWQYSL (QYID,QYMC,ZCD,ZSXZ,YB,FWFW,LXRXM,GDDH,SJ,JJLX,ZCZB,GDSL,FRXM,FRXB,FRGSZW,FRZJMC,FRZJHM,FRZZ,FRBASZBH,FRGDDH,FRSJ,GLRYXM,GLRYZW,GLRYZJMC,GLRYZJHM,GLRYBASBH,GLREXM,GLREZW,GLREZJMC,GLREZJHM,GLREBASBH,GLRSXM,GLRSZW,GLRSZJMC,GLRSZJHM,GLRSBASBH,FRQM,QMRQ,CJSJ,CJR,CJRDW,XGR,XGRDW,XGSJ,ENABLED,MOVESIGN) SELECT QYID,QYMC,ZCD,ZSXZ,YB,FWFW,LXRXM,GDDH,SJ,JJLX,ZCZB,GDSL,FRXM,FRXB,FRGSZW,FRZJMC,FRZJHM,FRZZ,FRBASZBH,FRGDDH,FRSJ,GLRYXM,GLRYZW,GLRYZJMC,GLRYZJHM,GLRYBASBH,GLREXM,GLREZW,GLREZJMC,GLREZJHM,GLREBASBH,GLRSXM,GLRSZW,GLRSZJMC,GLRSZJHM,GLRSBASBH,FRQM,QMRQ,CJSJ,CJR,CJRDW,XGR,XGRDW,XGSJ,ENABLED,MOVESIGN FROM MSJ_BA_BAFWQYSL_OLD;
    /// </summary>
    public class MsjBaBafwqyslConst
    {
	
        /// <summary>
        /// The value is the table name split on underscores with each part capitalised: MSJ, BA,
        /// BAFWQYSL become Msj, Ba, Bafwqysl, giving MsjBaBafwqysl. Because it is const, the C#
        /// compiler copies the value into every assembly that uses it, so changing it means
        /// rebuilding those callers too.
        /// </summary>
        public const string MappingClassName = "MsjBaBafwqysl";
		/// <summary>
		/// 映射真实表的属性名
		/// </summary>
		public class Columns
        {
            /// <summary>
            /// Each column comes as a pair: the column name as written in the schema, then the
            /// property name, which keeps the first letter upper case and lowers the rest, so QYID
            /// becomes Qyid. Only names are kept here; the VARCHAR2 lengths and the DATE or NUMBER
            /// types live only in the SQL above, so a limit such as QYMC's 256 characters is not
            /// enforced by these constants.
            /// </summary>
            public const string Qyid = "QYID";
			public const string QyidPropertyName = "Qyid";
			
			public const string Qymc = "QYMC";
			public const string QymcPropertyName = "Qymc";
			
			public const string Zcd = "ZCD";
			public const string ZcdPropertyName = "Zcd";
			
			public const string Zsxz = "ZSXZ";
			public const string ZsxzPropertyName = "Zsxz";
			
			public const string Yb = "YB";
			public const string YbPropertyName = "Yb";
			
			public const string Fwfw = "FWFW";
			public const string FwfwPropertyName = "Fwfw";
			
			public const string Lxrxm = "LXRXM";
			public const string LxrxmPropertyName = "Lxrxm";
			
			public const string Gddh = "GDDH";
			public const string GddhPropertyName = "Gddh";
			
			public const string Sj = "SJ";
			public const string SjPropertyName = "Sj";
			
			public const string Jjlx = "JJLX";
			public const string JjlxPropertyName = "Jjlx";
			
			public const string Zczb = "ZCZB";
			public const string ZczbPropertyName = "Zczb";
			
			public const string Gdsl = "GDSL";
			public const string GdslPropertyName = "Gdsl";
			
			public const string Frxm = "FRXM";
			public const string FrxmPropertyName = "Frxm";
			
			public const string Frxb = "FRXB";
			public const string FrxbPropertyName = "Frxb";
			
			public const string Frgszw = "FRGSZW";
			public const string FrgszwPropertyName = "Frgszw";
			
			public const string Frzjmc = "FRZJMC";
			public const string FrzjmcPropertyName = "Frzjmc";
			
			public const string Frzjhm = "FRZJHM";
			public const string FrzjhmPropertyName = "Frzjhm";
			
			public const string Frzz = "FRZZ";
			public const string FrzzPropertyName = "Frzz";
			
			public const string Frbaszbh = "FRBASZBH";
			public const string FrbaszbhPropertyName = "Frbaszbh";
			
			public const string Frgddh = "FRGDDH";
			public const string FrgddhPropertyName = "Frgddh";
			
			public const string Frsj = "FRSJ";
			public const string FrsjPropertyName = "Frsj";
			
			/// <summary>
			/// The GLRY, GLRE and GLRS groups each carry the same five suffixes, XM, ZW, ZJMC, ZJHM
			/// and BASBH, in the same order, so a change to one group leaves the three out of step
			/// unless the other two are changed the same way.
			/// </summary>
			public const string Glryxm = "GLRYXM";
			public const string GlryxmPropertyName = "Glryxm";
			
			public const string Glryzw = "GLRYZW";
			public const string GlryzwPropertyName = "Glryzw";
			
			public const string Glryzjmc = "GLRYZJMC";
			public const string GlryzjmcPropertyName = "Glryzjmc";
			
			public const string Glryzjhm = "GLRYZJHM";
			public const string GlryzjhmPropertyName = "Glryzjhm";
			
			public const string Glrybasbh = "GLRYBASBH";
			public const string GlrybasbhPropertyName = "Glrybasbh";
			
			public const string Glrexm = "GLREXM";
			public const string GlrexmPropertyName = "Glrexm";
			
			public const string Glrezw = "GLREZW";
			public const string GlrezwPropertyName = "Glrezw";
			
			public const string Glrezjmc = "GLREZJMC";
			public const string GlrezjmcPropertyName = "Glrezjmc";
			
			public const string Glrezjhm = "GLREZJHM";
			public const string GlrezjhmPropertyName = "Glrezjhm";
			
			public const string Glrebasbh = "GLREBASBH";
			public const string GlrebasbhPropertyName = "Glrebasbh";
			
			public const string Glrsxm = "GLRSXM";
			public const string GlrsxmPropertyName = "Glrsxm";
			
			public const string Glrszw = "GLRSZW";
			public const string GlrszwPropertyName = "Glrszw";
			
			public const string Glrszjmc = "GLRSZJMC";
			public const string GlrszjmcPropertyName = "Glrszjmc";
			
			public const string Glrszjhm = "GLRSZJHM";
			public const string GlrszjhmPropertyName = "Glrszjhm";
			
			public const string Glrsbasbh = "GLRSBASBH";
			public const string GlrsbasbhPropertyName = "Glrsbasbh";
			
			public const string Frqm = "FRQM";
			public const string FrqmPropertyName = "Frqm";
			
			/// <summary>
			/// The schema declares QMRQ, CJSJ and XGSJ as DATE while most of their neighbours are
			/// VARCHAR2. The constants are plain strings either way and carry no hint of the type.
			/// </summary>
			public const string Qmrq = "QMRQ";
			public const string QmrqPropertyName = "Qmrq";
			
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
			/// ENABLED is NUMBER(2,0) and MOVESIGN is NUMBER(1,0) in the schema, so they hold whole
			/// numbers of at most two and one digits. For example, 99 fits ENABLED but 100 does
			/// not.
			/// </summary>
			public const string Enabled = "ENABLED";
			public const string EnabledPropertyName = "Enabled";
			
			public const string Movesign = "MOVESIGN";
			public const string MovesignPropertyName = "Movesign";
			
        }
        /// <summary>
        /// TableName and FieldKey match the CREATE TABLE and PRIMARY KEY clauses above. QTableName
        /// is the same name with a V_ prefix, and this class does not check that an object of that
        /// name exists.
        /// </summary>
        public const string TableName = "MSJ_BA_BAFWQYSL";
        public const string QTableName = "V_MSJ_BA_BAFWQYSL";
        public const string FieldKey = "QYID";
    }
}
