/*
 * Names the MsjJdYzdhxpgmsq mapping, its table MSJ_JD_YZDHXPGMSQ, the query view and key SQID, and
 * lists every column through Columns as a pair of constants. The view name is the table name with
 * V_ in front, the same rule every constant class in this namespace follows, so a table rename
 * must also update QTableName. Each PropertyName constant is the column string with only its first
 * letter capitalised, e.g. "XSFDDBRDH" pairs with "Xsfddbrdh".
 */
namespace WELVIVO.JWBST.NorvoTra
{
    /// <summary>
    /// MsjJdYzdhxpgmsqConst字段常量
    /// </summary>
    public class MsjJdYzdhxpgmsqConst
    {
        /// <summary>
        /// Constructing this class gains nothing: it has no fields beyond constants, which are read
        /// through the type name.
        /// </summary>
        public MsjJdYzdhxpgmsqConst()
        { }

        /// <summary>
        /// MsjJdYzdhxpgmsq对应的实体类路径
        /// </summary>
        public const string MappingClassName = "MsjJdYzdhxpgmsq";

        /// <summary>
        /// MsjJdYzdhxpgmsq对应的数据库表名
        /// </summary>
        public const string TableName = "MSJ_JD_YZDHXPGMSQ";

        /// <summary>
        /// MsjJdYzdhxpgmsq对应的查询视图表名
        /// </summary>
        public const string QTableName = "V_MSJ_JD_YZDHXPGMSQ";

        /// <summary>
        /// MsjJdYzdhxpgmsq对应的数据库表主键
        /// </summary>
        public const string FieldKey = "SQID";

        /// <summary>
        /// MsjJdYzdhxpgmsq对应的数据库表字段名称常量
        /// </summary>
        public class Columns
        {
            /// <summary>
            /// Sqid holds "SQID", matching FieldKey; MsjHzHkqySqryConst uses the same key string,
            /// so a text search for "SQID" finds both classes and each hit must be read against the
            /// class it sits in.
            /// </summary>
            public const string Sqid = "SQID";
            public const string SqidPropertyName = "Sqid";

            public const string Xm = "XM";
            public const string XmPropertyName = "Xm";

            public const string Zz = "ZZ";
            public const string ZzPropertyName = "Zz";

            public const string Fddbr = "FDDBR";
            public const string FddbrPropertyName = "Fddbr";

            public const string Frdh = "FRDH";
            public const string FrdhPropertyName = "Frdh";

            public const string Jbr = "JBR";
            public const string JbrPropertyName = "Jbr";

            public const string Jbrdh = "JBRDH";
            public const string JbrdhPropertyName = "Jbrdh";

            public const string Xsdwmc = "XSDWMC";
            public const string XsdwmcPropertyName = "Xsdwmc";

            public const string Xsdwzs = "XSDWZS";
            public const string XsdwzsPropertyName = "Xsdwzs";

            public const string Xsfddbr = "XSFDDBR";
            public const string XsfddbrPropertyName = "Xsfddbr";

            public const string Xsfddbrdh = "XSFDDBRDH";
            public const string XsfddbrdhPropertyName = "Xsfddbrdh";

            public const string Pz = "PZ";
            public const string PzPropertyName = "Pz";

            public const string Sl = "SL";
            public const string SlPropertyName = "Sl";

            public const string Yt = "YT";
            public const string YtPropertyName = "Yt";

            public const string Nxql = "NXQL";
            public const string NxqlPropertyName = "Nxql";

            public const string Scyj = "SCYJ";
            public const string ScyjPropertyName = "Scyj";

            /// <summary>
            /// Scrqm and Scrq are separate columns whose names differ only by the trailing M; the
            /// same holds for Sprqm and Sprq and for Sqrqm and Sqrq below, so pick the constant
            /// with care when editing a mapping.
            /// </summary>
            public const string Scrqm = "SCRQM";
            public const string ScrqmPropertyName = "Scrqm";

            public const string Scrq = "SCRQ";
            public const string ScrqPropertyName = "Scrq";

            public const string Spyj = "SPYJ";
            public const string SpyjPropertyName = "Spyj";

            public const string Sprqm = "SPRQM";
            public const string SprqmPropertyName = "Sprqm";

            public const string Sprq = "SPRQ";
            public const string SprqPropertyName = "Sprq";

            public const string Sqrqm = "SQRQM";
            public const string SqrqmPropertyName = "Sqrqm";

            public const string Sqrq = "SQRQ";
            public const string SqrqPropertyName = "Sqrq";

            /// <summary>
            /// Sljg has the same string "SLJG" as in MsjHzGbgrddlhConst.Columns.
            /// </summary>
            public const string Sljg = "SLJG";
            public const string SljgPropertyName = "Sljg";

            public const string Bz = "BZ";
            public const string BzPropertyName = "Bz";

            /// <summary>
            /// From here Cjsj to Movesign match the closing group of the other Msj constant
            /// classes, string for string and in the same order.
            /// </summary>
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
            /// Columns holds only constants as well, so an instance of it carries no data.
            /// </summary>
            public Columns()
            { }
        }
    }
}
