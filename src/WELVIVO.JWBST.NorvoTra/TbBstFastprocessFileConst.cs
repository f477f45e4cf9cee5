/*
 * Names the TbBstFastprocessFile mapping, its table TB_BST_FASTPROCESS_FILE, the
 * V_TB_BST_FASTPROCESS_FILE view and the FILEID key, and lists its four columns with their
 * property names in Columns.
 */
namespace WELVIVO.JWBST.NorvoTra
{
    /// <summary>
    /// TbBstFastprocessFileConst字段常量
    /// </summary>
    public class TbBstFastprocessFileConst
    {
        /// <summary>
        /// Only constants here, so an instance holds nothing.
        /// </summary>
        public TbBstFastprocessFileConst()
        { }

        /// <summary>
        /// TbBstFastprocessFile对应的实体类路径
        /// </summary>
        public const string MappingClassName = "TbBstFastprocessFile";

        /// <summary>
        /// TbBstFastprocessFile对应的数据库表名
        /// </summary>
        public const string TableName = "TB_BST_FASTPROCESS_FILE";

        /// <summary>
        /// TbBstFastprocessFile对应的查询视图表名
        /// </summary>
        public const string QTableName = "V_TB_BST_FASTPROCESS_FILE";

        /// <summary>
        /// TbBstFastprocessFile对应的数据库表主键
        /// </summary>
        public const string FieldKey = "FILEID";

        /// <summary>
        /// TbBstFastprocessFile对应的数据库表字段名称常量
        /// </summary>
        public class Columns
        {
            /// <summary>
            /// Fileid holds "FILEID", the same string as FieldKey.
            /// </summary>
            public const string Fileid = "FILEID";
            public const string FileidPropertyName = "Fileid";

            /// <summary>
            /// The column string FASTLSH has no underscore, unlike FAST_LSH in
            /// TbBstFastprocessConst, so each table must be addressed through its own constant.
            /// </summary>
            public const string Fastlsh = "FASTLSH";
            public const string FastlshPropertyName = "Fastlsh";

            public const string Filepicnum = "FILEPICNUM";
            public const string FilepicnumPropertyName = "Filepicnum";

            public const string Upfile = "UPFILE";
            public const string UpfilePropertyName = "Upfile";

            public Columns()
            { }
        }
    }
}
