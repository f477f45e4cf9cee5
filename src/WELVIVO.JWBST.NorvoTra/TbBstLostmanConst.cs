/*
 * Defines the names linking TbBstLostman to table TB_BST_LOSTMAN, view V_TB_BST_LOSTMAN and key
 * ID, with Columns pairing each column name and property name. It shares the column strings
 * CREATEDATE, MODIFYDATE, MODIFYDATESTR, DELTAG and DELTIME with TbBstAdviseConst and
 * TbBstDirectorLetterConst, while each class keeps its own copy.
 */
namespace WELVIVO.JWBST.NorvoTra
{
    /// <summary>
    /// TbBstLostmanConst字段常量
    /// </summary>
    public class TbBstLostmanConst
    {
        /// <summary>
        /// No instance state; all members are constants read through the type name.
        /// </summary>
        public TbBstLostmanConst()
        { }

        /// <summary>
        /// TbBstLostman对应的实体类路径
        /// </summary>
        public const string MappingClassName = "TbBstLostman";

        /// <summary>
        /// TbBstLostman对应的数据库表名
        /// </summary>
        public const string TableName = "TB_BST_LOSTMAN";

        /// <summary>
        /// TbBstLostman对应的查询视图表名
        /// </summary>
        public const string QTableName = "V_TB_BST_LOSTMAN";

        /// <summary>
        /// TbBstLostman对应的数据库表主键
        /// </summary>
        public const string FieldKey = "ID";

        /// <summary>
        /// TbBstLostman对应的数据库表字段名称常量
        /// </summary>
        public class Columns
        {
            /// <summary>
            /// Id holds "ID", matching FieldKey.
            /// </summary>
            public const string Id = "ID";
            public const string IdPropertyName = "Id";

            public const string Name = "NAME";
            public const string NamePropertyName = "Name";

            public const string Gender = "GENDER";
            public const string GenderPropertyName = "Gender";

            /// <summary>
            /// Birth and Birthstr are two separate columns, as are Modifydate and Modifydatestr
            /// further down; each has its own constant pair.
            /// </summary>
            public const string Birth = "BIRTH";
            public const string BirthPropertyName = "Birth";

            public const string Birthstr = "BIRTHSTR";
            public const string BirthstrPropertyName = "Birthstr";

            public const string Idcard = "IDCARD";
            public const string IdcardPropertyName = "Idcard";

            public const string Note = "NOTE";
            public const string NotePropertyName = "Note";

            /// <summary>
            /// The Issue columns are distinct from Name, Idcard and the other unprefixed columns
            /// above them, e.g. Idcard is "IDCARD" while Issueidcard is "ISSUEIDCARD".
            /// </summary>
            public const string Issuename = "ISSUENAME";
            public const string IssuenamePropertyName = "Issuename";

            public const string Issuenphone = "ISSUENPHONE";
            public const string IssuenphonePropertyName = "Issuenphone";

            public const string Issueidcard = "ISSUEIDCARD";
            public const string IssueidcardPropertyName = "Issueidcard";

            public const string Issueaddress = "ISSUEADDRESS";
            public const string IssueaddressPropertyName = "Issueaddress";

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

            public const string Pic = "PIC";
            public const string PicPropertyName = "Pic";

            public const string Time = "TIME";
            public const string TimePropertyName = "Time";

            public Columns()
            { }
        }
    }
}
