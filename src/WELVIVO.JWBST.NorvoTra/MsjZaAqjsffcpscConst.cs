/*
 * Provides the fixed names connecting MsjZaAqjsffcpsc to table MSJ_ZA_AQJSFFCPSC, view
 * V_MSJ_ZA_AQJSFFCPSC and key column JYID, with Columns pairing each column name and its property
 * name. The values are const, so the C# compiler inlines them at every use, and edits take effect
 * in other assemblies only after those are rebuilt. The list ends with Bz followed by Cjsj to
 * Movesign, the same columns in the same order as the end of MsjJdYzdhxpgmsqConst.
 */
namespace WELVIVO.JWBST.NorvoTra
{
    /// <summary>
    /// MsjZaAqjsffcpscConst字段常量
    /// </summary>
    public class MsjZaAqjsffcpscConst
    {
        /// <summary>
        /// No instance state exists here; the constants are read through the type name.
        /// </summary>
        public MsjZaAqjsffcpscConst()
        { }

        /// <summary>
        /// MsjZaAqjsffcpsc对应的实体类路径
        /// </summary>
        public const string MappingClassName = "MsjZaAqjsffcpsc";

        /// <summary>
        /// MsjZaAqjsffcpsc对应的数据库表名
        /// </summary>
        public const string TableName = "MSJ_ZA_AQJSFFCPSC";

        /// <summary>
        /// MsjZaAqjsffcpsc对应的查询视图表名
        /// </summary>
        public const string QTableName = "V_MSJ_ZA_AQJSFFCPSC";

        /// <summary>
        /// MsjZaAqjsffcpsc对应的数据库表主键
        /// </summary>
        public const string FieldKey = "JYID";

        /// <summary>
        /// MsjZaAqjsffcpsc对应的数据库表字段名称常量
        /// </summary>
        public class Columns
        {
            /// <summary>
            /// Jyid is the key column; its string "JYID" must stay equal to FieldKey or the two
            /// constants will name different columns.
            /// </summary>
            public const string Jyid = "JYID";
            public const string JyidPropertyName = "Jyid";

            public const string Dwmc = "DWMC";
            public const string DwmcPropertyName = "Dwmc";

            public const string Frdb = "FRDB";
            public const string FrdbPropertyName = "Frdb";

            public const string Dz = "DZ";
            public const string DzPropertyName = "Dz";

            public const string Jjxz = "JJXZ";
            public const string JjxzPropertyName = "Jjxz";

            public const string Dh = "DH";
            public const string DhPropertyName = "Dh";

            public const string Cz = "CZ";
            public const string CzPropertyName = "Cz";

            public const string Yzbm = "YZBM";
            public const string YzbmPropertyName = "Yzbm";

            public const string Cpmc = "CPMC";
            public const string CpmcPropertyName = "Cpmc";

            public const string Xh = "XH";
            public const string XhPropertyName = "Xh";

            public const string Cpzxbzmc = "CPZXBZMC";
            public const string CpzxbzmcPropertyName = "Cpzxbzmc";

            public const string Bzbh = "BZBH";
            public const string BzbhPropertyName = "Bzbh";

            public const string Cpsl = "CPSL";
            public const string CpslPropertyName = "Cpsl";

            public const string Cfdd = "CFDD";
            public const string CfddPropertyName = "Cfdd";

            public const string Qysbsj = "QYSBSJ";
            public const string QysbsjPropertyName = "Qysbsj";

            /// <summary>
            /// Qysbsj, Sdgajgqssj, Sgatsqsj and Sgatslsj are four distinct columns; SGATSQSJ and
            /// SGATSLSJ differ in one letter, Q against L, so they are easy to swap by mistake.
            /// </summary>
            public const string Sdgajgqssj = "SDGAJGQSSJ";
            public const string SdgajgqssjPropertyName = "Sdgajgqssj";

            public const string Sgatsqsj = "SGATSQSJ";
            public const string SgatsqsjPropertyName = "Sgatsqsj";

            public const string Sgatslsj = "SGATSLSJ";
            public const string SgatslsjPropertyName = "Sgatslsj";

            public const string Cycbdw = "CYCBDW";
            public const string CycbdwPropertyName = "Cycbdw";

            public const string Wtjyjgmc = "WTJYJGMC";
            public const string WtjyjgmcPropertyName = "Wtjyjgmc";

            /// <summary>
            /// Bz opens the closing group shared with MsjJdYzdhxpgmsqConst, where it also holds
            /// "BZ".
            /// </summary>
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

            public const string Enabled = "ENABLED";
            public const string EnabledPropertyName = "Enabled";

            public const string Movesign = "MOVESIGN";
            public const string MovesignPropertyName = "Movesign";

            /// <summary>
            /// Columns is only a container for constants and its instances hold nothing.
            /// </summary>
            public Columns()
            { }
        }
    }
}
