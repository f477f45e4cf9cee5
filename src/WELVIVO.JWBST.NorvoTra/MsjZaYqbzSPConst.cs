/*
 * Provides the names for mapping class MsjZaYqbz: base table MSJ_ZA_YQBZ, its "V_"-prefixed view
 * and key column RYID. The nested Columns class pairs each upper-case column with its PascalCase
 * property name, letter for letter. All members are const, so callers hold compiled copies and
 * must be rebuilt after an edit.
 */
using WELVIVO.Framework.AuthSPConst;

namespace WELVIVO.JWBST.NorvoTra
{
    /// <summary>
    /// 类别：MsjZaYqbzConst
    /// desc:组织民警信息
    /// </summary>



    public class MsjZaYqbzConst
    {
        /// <summary>
        /// MSJ_ZA_YQBZ with underscores removed and parts in PascalCase gives MsjZaYqbz.
        /// </summary>
        public const string MappingClassName = "MsjZaYqbz";
        public const string TableName = "MSJ_ZA_YQBZ";
        /// <summary>
        /// "V_" + TableName, so it has to follow any table rename.
        /// </summary>
        public const string QTableName = "V_MSJ_ZA_YQBZ";
        /// <summary>
        /// RYID, the same string as Columns.Ryid and the same key column name used by
        /// MsjZaAqjsffgcZysjryConst.
        /// </summary>
        public const string FieldKey = "RYID";


        /// <summary>
        /// Most names here are short; Email is the only English word, stored as "EMAIL" with
        /// property "Email", in the same pattern as the rest.
        /// </summary>
        public class Columns
        {

            public const string Ryid = "RYID";
            public const string RyidPropertyName = "Ryid";

            public const string Xm = "XM";
            public const string XmPropertyName = "Xm";

            public const string Zw = "ZW";
            public const string ZwPropertyName = "Zw";

            public const string Sfzh = "SFZH";
            public const string SfzhPropertyName = "Sfzh";

            public const string Email = "EMAIL";
            public const string EmailPropertyName = "Email";

            public const string Yqrzz = "YQRZZ";
            public const string YqrzzPropertyName = "Yqrzz";

            public const string Sjdwid = "SJDWID";
            public const string SjdwidPropertyName = "Sjdwid";

            public const string Pcsid = "PCSID";
            public const string PcsidPropertyName = "Pcsid";

            public const string Qz = "QZ";
            public const string QzPropertyName = "Qz";

            public const string Ms = "MS";
            public const string MsPropertyName = "Ms";

            public const string Jg = "JG";
            public const string JgPropertyName = "Jg";

            public const string Tc = "TC";
            public const string TcPropertyName = "Tc";

            public const string Xb = "XB";
            public const string XbPropertyName = "Xb";

            public const string Qm = "QM";
            public const string QmPropertyName = "Qm";

            public const string Zp = "ZP";
            public const string ZpPropertyName = "Zp";

            /// <summary>
            /// The trailing Cjsj-to-Movesign block carries the same values as in the other Msj
            /// constant classes here.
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
