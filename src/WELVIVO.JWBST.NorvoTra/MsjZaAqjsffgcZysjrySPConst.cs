/*
 * Ties the MsjZaAqjsffgcZysjry mapping class to table MSJ_ZA_AQJSFFGC_ZYSJRY, its "V_" view and
 * its RYID key. The nested Columns class holds one column/property pair per field. All values are
 * const and get compiled into callers.
 */
using WELVIVO.Framework.AuthSPConst;

namespace WELVIVO.JWBST.NorvoTra
{
    /// <summary>
    /// 类别：MsjZaAqjsffgcZysjryConst
    /// desc:专业审计人员
    /// </summary>



    public class MsjZaAqjsffgcZysjryConst
    {
        /// <summary>
        /// The table name without underscores and in PascalCase, so MSJ_ZA_AQJSFFGC_ZYSJRY becomes
        /// MsjZaAqjsffgcZysjry.
        /// </summary>
        public const string MappingClassName = "MsjZaAqjsffgcZysjry";
        public const string TableName = "MSJ_ZA_AQJSFFGC_ZYSJRY";
        public const string QTableName = "V_MSJ_ZA_AQJSFFGC_ZYSJRY";
        /// <summary>
        /// The same string as Columns.Ryid. The key is RYID here, not SQID.
        /// </summary>
        public const string FieldKey = "RYID";


        /// <summary>
        /// Gcid ("GCID") follows Ryid as the second column. Each value is upper case and its
        /// property value is PascalCase.
        /// </summary>
        public class Columns
        {

            public const string Ryid = "RYID";
            public const string RyidPropertyName = "Ryid";

            public const string Gcid = "GCID";
            public const string GcidPropertyName = "Gcid";

            public const string Xm = "XM";
            public const string XmPropertyName = "Xm";

            public const string Zw = "ZW";
            public const string ZwPropertyName = "Zw";

            public const string Jszc = "JSZC";
            public const string JszcPropertyName = "Jszc";

            public const string Sfzh = "SFZH";
            public const string SfzhPropertyName = "Sfzh";

            public const string Pxm = "PXM";
            public const string PxmPropertyName = "Pxm";

            /// <summary>
            /// Cjsj through Movesign match, value for value, the other Msj constant classes of this
            /// namespace.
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
