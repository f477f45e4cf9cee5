/*
 * Holds the names that map TbBstDirectorLetter to table TB_BST_DIRECTOR_LETTER, view
 * V_TB_BST_DIRECTOR_LETTER and key column ID, plus the Columns pairs of column and property names.
 * Every column string of TbBstAdviseConst reappears here, so the two classes spell many of the
 * same columns, and editing one class leaves the other unchanged. This class adds Lsh, Ip,
 * Replysign, Isview, Viewtime and Tabletype beyond that shared set.
 */
namespace WELVIVO.JWBST.NorvoTra
{
    /// <summary>
    /// TbBstDirectorLetterConst字段常量
    /// </summary>
    public class TbBstDirectorLetterConst
    {
        /// <summary>
        /// There is nothing to initialise; all members are constants read through the type name.
        /// </summary>
        public TbBstDirectorLetterConst()
        { }

        /// <summary>
        /// TbBstDirectorLetter对应的实体类路径
        /// </summary>
        public const string MappingClassName = "TbBstDirectorLetter";

        /// <summary>
        /// TbBstDirectorLetter对应的数据库表名
        /// </summary>
        public const string TableName = "TB_BST_DIRECTOR_LETTER";

        /// <summary>
        /// TbBstDirectorLetter对应的查询视图表名
        /// </summary>
        public const string QTableName = "V_TB_BST_DIRECTOR_LETTER";

        /// <summary>
        /// TbBstDirectorLetter对应的数据库表主键
        /// </summary>
        public const string FieldKey = "ID";

        /// <summary>
        /// TbBstDirectorLetter对应的数据库表字段名称常量
        /// </summary>
        public class Columns
        {
            /// <summary>
            /// Lsh comes first in Columns but is not the key: FieldKey names ID, held by the next
            /// constant.
            /// </summary>
            public const string Lsh = "LSH";
            public const string LshPropertyName = "Lsh";

            public const string Id = "ID";
            public const string IdPropertyName = "Id";

            public const string Name = "NAME";
            public const string NamePropertyName = "Name";

            public const string Phone = "PHONE";
            public const string PhonePropertyName = "Phone";

            public const string Email = "EMAIL";
            public const string EmailPropertyName = "Email";

            public const string Address = "ADDRESS";
            public const string AddressPropertyName = "Address";

            public const string Content = "CONTENT";
            public const string ContentPropertyName = "Content";

            public const string Createdate = "CREATEDATE";
            public const string CreatedatePropertyName = "Createdate";

            public const string Modifydate = "MODIFYDATE";
            public const string ModifydatePropertyName = "Modifydate";

            public const string Modifydatestr = "MODIFYDATESTR";
            public const string ModifydatestrPropertyName = "Modifydatestr";

            public const string Deltag = "DELTAG";
            public const string DeltagPropertyName = "Deltag";

            public const string Deltime = "DELTIME";
            public const string DeltimePropertyName = "Deltime";

            public const string Movesign = "MOVESIGN";
            public const string MovesignPropertyName = "Movesign";

            public const string Psd = "PSD";
            public const string PsdPropertyName = "Psd";

            public const string Replycontent = "Replycontent";
            public const string ReplycontentPropertyName = "Replycontent";

            public const string Ip = "Ip";
            public const string IpentPropertyName = "Ip";

            /// <summary>
            /// Replysign, Isview, Viewtime and Tabletype have no counterpart in TbBstAdviseConst.
            /// </summary>
            public const string Replysign = "REPLYSIGN";
            public const string ReplysignPropertyName = "Replysign";

            public const string Isview = "ISVIEW";
            public const string IsviewPropertyName = "Isview";

            public const string Viewtime = "VIEWTIME";
            public const string ViewtimePropertyName = "Viewtime";

            public const string Tabletype = "TABLETYPE";
            public const string TabletypePropertyName = "Tabletype";

            /// <summary>
            /// Columns holds constants only, so its instances are empty.
            /// </summary>
            public Columns()
            { }
        }
    }
}
