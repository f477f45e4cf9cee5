/*
 * Collects the names that bind the MsjFzGjpcsq mapping class to table MSJ_FZ_GJPCSQ and to its
 * query view, along with the key column. The nested Columns class lists one column/property pair
 * per field, so SQL text and property mapping draw on the same strings. Because every value is a
 * const, callers compile it in, and any edit needs a rebuild of those callers.
 */
using WELVIVO.Framework.AuthSPConst;

namespace WELVIVO.JWBST.NorvoTra
{
    /// <summary>
    /// 类别：MsjFzGjpcsqConst
    /// desc:高级评测授权申请
    /// </summary>



    public class MsjFzGjpcsqConst
    {
        /// <summary>
        /// Derived from the table name by dropping underscores and using PascalCase: MSJ_FZ_GJPCSQ
        /// becomes MsjFzGjpcsq.
        /// </summary>
        public const string MappingClassName = "MsjFzGjpcsq";
        public const string TableName = "MSJ_FZ_GJPCSQ";
        /// <summary>
        /// The "V_" prefix followed by TableName; keep the two aligned if the table is renamed.
        /// </summary>
        public const string QTableName = "V_MSJ_FZ_GJPCSQ";
        /// <summary>
        /// Equals Columns.Sqid ("SQID"), so a key rename touches both.
        /// </summary>
        public const string FieldKey = "SQID";


        /// <summary>
        /// Column values are upper case and property values use the same letters in PascalCase. For
        /// example, Sfzh is "SFZH" and SfzhPropertyName is "Sfzh".
        /// </summary>
        public class Columns
        {

            public const string Sqid = "SQID";
            public const string SqidPropertyName = "Sqid";

            public const string Sqr = "SQR";
            public const string SqrPropertyName = "Sqr";

            public const string Xb = "XB";
            public const string XbPropertyName = "Xb";

            public const string Mz = "MZ";
            public const string MzPropertyName = "Mz";

            public const string Fr = "FR";
            public const string FrPropertyName = "Fr";

            public const string Zz = "ZZ";
            public const string ZzPropertyName = "Zz";

            public const string Sfzh = "SFZH";
            public const string SfzhPropertyName = "Sfzh";

            public const string Yzbm = "YZBM";
            public const string YzbmPropertyName = "Yzbm";

            public const string Dh = "DH";
            public const string DhPropertyName = "Dh";

            public const string Pcywjg = "PCYWJG";
            public const string PcywjgPropertyName = "Pcywjg";

            public const string Pcyq = "PCYQ";
            public const string PcyqPropertyName = "Pcyq";

            public const string Sshly = "SSHLY";
            public const string SshlyPropertyName = "Sshly";

            public const string Qm = "QM";
            public const string QmPropertyName = "Qm";

            public const string Sqrq = "SQRQ";
            public const string SqrqPropertyName = "Sqrq";

            public const string Sljg = "SLJG";
            public const string SljgPropertyName = "Sljg";

            /// <summary>
            /// The trailing block from Cjsj to Movesign repeats, value for value, in the other Msj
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
