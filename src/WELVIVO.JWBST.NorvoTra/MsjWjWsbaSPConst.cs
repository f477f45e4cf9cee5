/*
 * Names the MsjWjWsba mapping class, the base table MSJ_WJ_WSBA, its "V_"-prefixed view and the
 * key column, and lists the column/property pairs in the nested Columns class. Unlike the
 * SQID-keyed Msj classes, this table is keyed on DWID. Every member is a const string compiled
 * into callers, so any change needs them rebuilt.
 */
using WELVIVO.Framework.AuthSPConst;

namespace WELVIVO.JWBST.NorvoTra
{
    /// <summary>
    /// 类别：MsjWjWsbaConst
    /// desc:未设备备案
    /// </summary>



    public class MsjWjWsbaConst
    {
        /// <summary>
        /// MSJ_WJ_WSBA with underscores removed and parts in PascalCase gives MsjWjWsba.
        /// </summary>
        public const string MappingClassName = "MsjWjWsba";
        public const string TableName = "MSJ_WJ_WSBA";
        /// <summary>
        /// "V_" + TableName.
        /// </summary>
        public const string QTableName = "V_MSJ_WJ_WSBA";
        /// <summary>
        /// Key is DWID, the same string as Columns.Dwid, not the SQID used by several sibling
        /// classes. Code that assumes SQID keys would miss this table.
        /// </summary>
        public const string FieldKey = "DWID";


        /// <summary>
        /// Each column value is upper case and its property value keeps the same letters in
        /// PascalCase. For example, Yyzzzchm is "YYZZZCHM" and YyzzzchmPropertyName is "Yyzzzchm".
        /// </summary>
        public class Columns
        {

            public const string Dwid = "DWID";
            public const string DwidPropertyName = "Dwid";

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

            public const string Sfzh = "SFZH";
            public const string SfzhPropertyName = "Sfzh";

            public const string Frxm = "FRXM";
            public const string FrxmPropertyName = "Frxm";

            public const string Lxdh = "LXDH";
            public const string LxdhPropertyName = "Lxdh";

            public const string Zafzr = "ZAFZR";
            public const string ZafzrPropertyName = "Zafzr";

            public const string Yyzzzchm = "YYZZZCHM";
            public const string YyzzzchmPropertyName = "Yyzzzchm";

            public const string Gajgdjsj = "GAJGDJSJ";
            public const string GajgdjsjPropertyName = "Gajgdjsj";

            public const string Gajgjsr = "GAJGJSR";
            public const string GajgjsrPropertyName = "Gajgjsr";

            public const string Qyjbr = "QYJBR";
            public const string QyjbrPropertyName = "Qyjbr";

            /// <summary>
            /// Shared Cjsj-to-Movesign block, identical in value to the other Msj constant classes
            /// here.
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



        }


    }
}
