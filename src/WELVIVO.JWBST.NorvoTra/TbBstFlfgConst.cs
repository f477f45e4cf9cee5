/*
 * Supplies the names tying TbBstFlfg to table TB_BST_FLFG, view V_TB_BST_FLFG and key FLFGID, with
 * Columns holding 34 column and property name pairs. Every column string is the upper-case form of
 * its property name with no underscores, e.g. Flfgxgsj and "FLFGXGSJ". Because the values are
 * const, the compiler copies them into each consuming assembly, so a rename needs those assemblies
 * rebuilt.
 */
namespace WELVIVO.JWBST.NorvoTra
{
    /// <summary>
    /// TbBstFlfgConst字段常量
    /// </summary>
    public class TbBstFlfgConst
    {
        /// <summary>
        /// No state is kept; members are constants read through the type name.
        /// </summary>
        public TbBstFlfgConst()
        { }

        /// <summary>
        /// TbBstFlfg对应的实体类路径
        /// </summary>
        public const string MappingClassName = "TbBstFlfg";

        /// <summary>
        /// TbBstFlfg对应的数据库表名
        /// </summary>
        public const string TableName = "TB_BST_FLFG";

        /// <summary>
        /// TbBstFlfg对应的查询视图表名
        /// </summary>
        public const string QTableName = "V_TB_BST_FLFG";

        /// <summary>
        /// TbBstFlfg对应的数据库表主键
        /// </summary>
        public const string FieldKey = "FLFGID";

        /// <summary>
        /// TbBstFlfg对应的数据库表字段名称常量
        /// </summary>
        public class Columns
        {
            /// <summary>
            /// Flfgid equals FieldKey "FLFGID"; the two must stay in step.
            /// </summary>
            public const string Flfgid = "FLFGID";
            public const string FlfgidPropertyName = "Flfgid";

            public const string Syh = "SYH";
            public const string SyhPropertyName = "Syh";

            /// <summary>
            /// Cjrq ("CJRQ") is not the same column as Cjsj ("CJSJ") in the Msj classes; the names
            /// differ in their last two letters.
            /// </summary>
            public const string Cjrq = "CJRQ";
            public const string CjrqPropertyName = "Cjrq";

            public const string Yhzh = "YHZH";
            public const string YhzhPropertyName = "Yhzh";

            public const string Llr = "LLR";
            public const string LlrPropertyName = "Llr";

            public const string Shr = "SHR";
            public const string ShrPropertyName = "Shr";

            public const string Sfsh = "SFSH";
            public const string SfshPropertyName = "Sfsh";

            public const string Lmbs = "LMBS";
            public const string LmbsPropertyName = "Lmbs";

            /// <summary>
            /// Ztflbm and Ztfl, two lines down, are different columns; "ZTFL" is a prefix of
            /// "ZTFLBM", so a prefix match on ZTFL finds both.
            /// </summary>
            public const string Ztflbm = "ZTFLBM";
            public const string ZtflbmPropertyName = "Ztflbm";

            /// <summary>
            /// Xgsj has the same string "XGSJ" as in the Msj classes, while Flfgxgsj further down
            /// is a separate column whose name ends the same way.
            /// </summary>
            public const string Xgsj = "XGSJ";
            public const string XgsjPropertyName = "Xgsj";

            public const string Ztfl = "ZTFL";
            public const string ZtflPropertyName = "Ztfl";

            public const string Fwdxfl = "FWDXFL";
            public const string FwdxflPropertyName = "Fwdxfl";

            public const string Xxsxh = "XXSXH";
            public const string XxsxhPropertyName = "Xxsxh";

            public const string Xxmc = "XXMC";
            public const string XxmcPropertyName = "Xxmc";

            public const string Fwrq = "FWRQ";
            public const string FwrqPropertyName = "Fwrq";

            public const string Wjbh = "WJBH";
            public const string WjbhPropertyName = "Wjbh";

            public const string Zy = "ZY";
            public const string ZyPropertyName = "Zy";

            public const string Ztc = "ZTC";
            public const string ZtcPropertyName = "Ztc";

            public const string Xxnr = "XXNR";
            public const string XxnrPropertyName = "Xxnr";

            public const string Gkfs = "GKFS";
            public const string GkfsPropertyName = "Gkfs";

            public const string Bgkly = "BGKLY";
            public const string BgklyPropertyName = "Bgkly";

            public const string Gksx = "GKSX";
            public const string GksxPropertyName = "Gksx";

            public const string Gkfw = "GKFW";
            public const string GkfwPropertyName = "Gkfw";

            public const string Shcx = "SHCX";
            public const string ShcxPropertyName = "Shcx";

            public const string Zrbm = "ZRBM";
            public const string ZrbmPropertyName = "Zrbm";

            public const string Kssj = "KSSJ";
            public const string KssjPropertyName = "Kssj";

            public const string Jssj = "JSSJ";
            public const string JssjPropertyName = "Jssj";

            public const string Tcfl = "TCFL";
            public const string TcflPropertyName = "Tcfl";

            public const string Xgfj = "XGFJ";
            public const string XgfjPropertyName = "Xgfj";

            public const string Zxljdz = "ZXLJDZ";
            public const string ZxljdzPropertyName = "Zxljdz";

            public const string Cid = "CID";
            public const string CidPropertyName = "Cid";

            public const string Flfgxgsj = "FLFGXGSJ";
            public const string FlfgxgsjPropertyName = "Flfgxgsj";

            /// <summary>
            /// Sfsc, Sfrd and Sfsh share the SF prefix but are three separate columns.
            /// </summary>
            public const string Sfsc = "SFSC";
            public const string SfscPropertyName = "Sfsc";

            public const string Sfrd = "SFRD";
            public const string SfrdPropertyName = "Sfrd";

            /// <summary>
            /// Columns only groups constants; an instance of it has no data.
            /// </summary>
            public Columns()
            { }
        }
    }
}
