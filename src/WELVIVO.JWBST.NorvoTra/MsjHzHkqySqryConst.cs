/*
 * Supplies the names that link the MsjHzHkqySqry mapping to table MSJ_HZ_HKQY_SQRY, view
 * V_MSJ_HZ_HKQY_SQRY and key column SQID, with Columns giving each column name next to its
 * property name. Each column string is its property name fully upper-cased, e.g. Ysqrgx becomes
 * "YSQRGX", and no column in this class contains an underscore.
 */
namespace WELVIVO.JWBST.NorvoTra
{
    /// <summary>
    /// MsjHzHkqySqryConst字段常量
    /// </summary>
    public class MsjHzHkqySqryConst
    {
        /// <summary>
        /// All members are constants reached through the type name, so this constructor builds an
        /// object with no state.
        /// </summary>
        public MsjHzHkqySqryConst()
        { }

        /// <summary>
        /// MsjHzHkqySqry对应的实体类路径
        /// </summary>
        public const string MappingClassName = "MsjHzHkqySqry";

        /// <summary>
        /// MsjHzHkqySqry对应的数据库表名
        /// </summary>
        public const string TableName = "MSJ_HZ_HKQY_SQRY";

        /// <summary>
        /// MsjHzHkqySqry对应的查询视图表名
        /// </summary>
        public const string QTableName = "V_MSJ_HZ_HKQY_SQRY";

        /// <summary>
        /// MsjHzHkqySqry对应的数据库表主键
        /// </summary>
        public const string FieldKey = "SQID";

        /// <summary>
        /// MsjHzHkqySqry对应的数据库表字段名称常量
        /// </summary>
        public class Columns
        {
            /// <summary>
            /// Sqid equals FieldKey "SQID"; Qyid on the next line is a separate column and not part
            /// of the key.
            /// </summary>
            public const string Sqid = "SQID";
            public const string SqidPropertyName = "Sqid";

            public const string Qyid = "QYID";
            public const string QyidPropertyName = "Qyid";

            /// <summary>
            /// Sqrxm, Sqrxb, Sqrcsrq and Sqrsfzh carry the same strings as in
            /// MsjHzGbgrddlhConst.Columns, so the two tables share these column names while each
            /// class keeps its own constants.
            /// </summary>
            public const string Sqrxm = "SQRXM";
            public const string SqrxmPropertyName = "Sqrxm";

            public const string Sqrxb = "SQRXB";
            public const string SqrxbPropertyName = "Sqrxb";

            public const string Sqrcsrq = "SQRCSRQ";
            public const string SqrcsrqPropertyName = "Sqrcsrq";

            public const string Sqrsfzh = "SQRSFZH";
            public const string SqrsfzhPropertyName = "Sqrsfzh";

            public const string Ysqrgx = "YSQRGX";
            public const string YsqrgxPropertyName = "Ysqrgx";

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

            public Columns()
            { }
        }
    }
}
