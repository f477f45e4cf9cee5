/*
 * Holds the strings that link the MsjBaDwzxzpbayba mapping class to its database objects: the
 * class name, the base table, a query view and the key column. The nested Columns class pairs each
 * database column name with a matching property name, so queries can use the upper-case column and
 * results can map onto the PascalCase property from one place. Every member is a const, so callers
 * compile the values into their own code, and changing one means rebuilding whatever reads it.
 */
using WELVIVO.Framework.AuthSPConst;

namespace WELVIVO.JWBST.NorvoTra
{
    /// <summary>
    /// 类别：MsjBaDwzxzpbaybaConst
    /// desc:单位自行自评报案异议表
    /// </summary>



    public class MsjBaDwzxzpbaybaConst
    {
        /// <summary>
        /// Follows the table name with the underscores dropped and each part in PascalCase, so
        /// MSJ_BA_DWZXZPBAYBA becomes MsjBaDwzxzpbayba.
        /// </summary>
        public const string MappingClassName = "MsjBaDwzxzpbayba";
        public const string TableName = "MSJ_BA_DWZXZPBAYBA";
        /// <summary>
        /// Formed as "V_" followed by TableName, so a rename of the base table has to be repeated
        /// here.
        /// </summary>
        public const string QTableName = "V_MSJ_BA_DWZXZPBAYBA";
        /// <summary>
        /// Same string as Columns.Sqid, so if the key column is renamed, both constants must change
        /// together.
        /// </summary>
        public const string FieldKey = "SQID";


        /// <summary>
        /// Each pair gives the column as stored, in upper case, and the property name with the same
        /// letters in PascalCase. For example, Dwmc is "DWMC" and DwmcPropertyName is "Dwmc".
        /// </summary>
        public class Columns
        {

            public const string Sqid = "SQID";
            public const string SqidPropertyName = "Sqid";

            public const string Dwmc = "DWMC";
            public const string DwmcPropertyName = "Dwmc";

            public const string Gsxz = "GSXZ";
            public const string GsxzPropertyName = "Gsxz";

            public const string Yzbm = "YZBM";
            public const string YzbmPropertyName = "Yzbm";

            public const string Fddbr = "FDDBR";
            public const string FddbrPropertyName = "Fddbr";

            public const string Frdh = "FRDH";
            public const string FrdhPropertyName = "Frdh";

            public const string Frsj = "FRSJ";
            public const string FrsjPropertyName = "Frsj";

            public const string Fgfzr = "FGFZR";
            public const string FgfzrPropertyName = "Fgfzr";

            public const string Fgfzrdh = "FGFZRDH";
            public const string FgfzrdhPropertyName = "Fgfzrdh";

            public const string Fgfzrsj = "FGFZRSJ";
            public const string FgfzrsjPropertyName = "Fgfzrsj";

            public const string Lxr = "LXR";
            public const string LxrPropertyName = "Lxr";

            public const string Lxrdh = "LXRDH";
            public const string LxrdhPropertyName = "Lxrdh";

            public const string Lxrsj = "LXRSJ";
            public const string LxrsjPropertyName = "Lxrsj";

            public const string Bayrs = "BAYRS";
            public const string BayrsPropertyName = "Bayrs";

            public const string Dwlx = "DWLX";
            public const string DwlxPropertyName = "Dwlx";

            /// <summary>
            /// The PY-prefixed columns from here to Pylxrsj sit beside earlier unprefixed names
            /// such as Yzbm and Pyyzbm, or Lxrdh and Pylxrdh. Each one is still a separate column
            /// with its own pair.
            /// </summary>
            public const string Pywygaydwmc = "PYWYGAYDWMC";
            public const string PywygaydwmcPropertyName = "Pywygaydwmc";

            public const string Pywybaygsxz = "PYWYBAYGSXZ";
            public const string PywybaygsxzPropertyName = "Pywybaygsxz";

            public const string Pyyzbm = "PYYZBM";
            public const string PyyzbmPropertyName = "Pyyzbm";

            public const string Pywybayfgfzr = "PYWYBAYFGFZR";
            public const string PywybayfgfzrPropertyName = "Pywybayfgfzr";

            public const string Pyfzrdh = "PYFZRDH";
            public const string PyfzrdhPropertyName = "Pyfzrdh";

            public const string Pyfzrsj = "PYFZRSJ";
            public const string PyfzrsjPropertyName = "Pyfzrsj";

            public const string Pywybaylxr = "PYWYBAYLXR";
            public const string PywybaylxrPropertyName = "Pywybaylxr";

            public const string Pylxrdh = "PYLXRDH";
            public const string PylxrdhPropertyName = "Pylxrdh";

            public const string Pylxrsj = "PYLXRSJ";
            public const string PylxrsjPropertyName = "Pylxrsj";

            /// <summary>
            /// The block from Cjsj to Movesign carries the same column and property values in every
            /// Msj constant class of this namespace, so a shared rename of one of these columns
            /// needs the same edit in each class.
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
