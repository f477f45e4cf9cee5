/*
 * Holds the string names that tie the MsjHzGbgrddlh mapping to the MSJ_HZ_GBGRDDLH table, its
 * V_-prefixed query view and its DDID key, plus a nested Columns class that pairs each upper-case
 * column name with the matching property name. Nothing is computed: callers read these values as
 * compile-time constants. The C# compiler copies each const string into every assembly that uses
 * it, so a changed value only reaches those assemblies after they are rebuilt. Each column appears
 * twice, e.g. Sqrcsrq = "SQRCSRQ" holds the column name and SqrcsrqPropertyName = "Sqrcsrq" holds
 * the property spelling.
 */
namespace WELVIVO.JWBST.NorvoTra
{
    /// <summary>
    /// MsjHzGbgrddlhConst字段常量
    /// </summary>
    public class MsjHzGbgrddlhConst
    {
        /// <summary>
        /// The class has no instance state; every member is a constant read through the type name,
        /// so an instance gives access to nothing more.
        /// </summary>
        public MsjHzGbgrddlhConst()
        { }

        /// <summary>
        /// MsjHzGbgrddlh对应的实体类路径
        /// </summary>
        public const string MappingClassName = "MsjHzGbgrddlh";

        /// <summary>
        /// MsjHzGbgrddlh对应的数据库表名
        /// </summary>
        public const string TableName = "MSJ_HZ_GBGRDDLH";

        /// <summary>
        /// MsjHzGbgrddlh对应的查询视图表名
        /// </summary>
        public const string QTableName = "V_MSJ_HZ_GBGRDDLH";

        /// <summary>
        /// MsjHzGbgrddlh对应的数据库表主键
        /// </summary>
        public const string FieldKey = "DDID";

        /// <summary>
        /// MsjHzGbgrddlh对应的数据库表字段名称常量
        /// </summary>
        public class Columns
        {
            /// <summary>
            /// Ddid repeats the FieldKey string "DDID"; renaming the key column means changing both
            /// constants, or code reading one and code reading the other will name different
            /// columns.
            /// </summary>
            public const string Ddid = "DDID";
            public const string DdidPropertyName = "Ddid";

            public const string Sqrxm = "SQRXM";
            public const string SqrxmPropertyName = "Sqrxm";

            public const string Sqrxb = "SQRXB";
            public const string SqrxbPropertyName = "Sqrxb";

            public const string Sqrcsrq = "SQRCSRQ";
            public const string SqrcsrqPropertyName = "Sqrcsrq";

            public const string Sqrmz = "SQRMZ";
            public const string SqrmzPropertyName = "Sqrmz";

            public const string Sqrsfzh = "SQRSFZH";
            public const string SqrsfzhPropertyName = "Sqrsfzh";

            public const string Lxdh = "LXDH";
            public const string LxdhPropertyName = "Lxdh";

            public const string Yszdw = "YSZDW";
            public const string YszdwPropertyName = "Yszdw";

            public const string Qrdw = "QRDW";
            public const string QrdwPropertyName = "Qrdw";

            public const string Hkszd = "HKSZD";
            public const string HkszdPropertyName = "Hkszd";

            public const string Sqqrd = "SQQRD";
            public const string SqqrdPropertyName = "Sqqrd";

            public const string Qrly = "QRLY";
            public const string QrlyPropertyName = "Qrly";

            public const string Sljg = "SLJG";
            public const string SljgPropertyName = "Sljg";

            /// <summary>
            /// Cjsj through Movesign form a trailing group that recurs with the same strings in the
            /// other Msj constant classes, so renaming one of these columns for every table means
            /// editing each class that carries it.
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
            /// Columns is likewise only a holder for constants; creating it yields an object with
            /// no data.
            /// </summary>
            public Columns()
            { }
        }
    }
}
