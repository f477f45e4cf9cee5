/*
 * Defines the names linking TbBstComplain to table TB_BST_COMPLAIN, view V_TB_BST_COMPLAIN and key
 * COMPLAIN_PKID, with Columns pairing column and property names. Here the column names put
 * underscores between words and the property names drop them while capitalising each word, e.g.
 * REPLY_SCORE pairs with ReplyScore.
 */
namespace WELVIVO.JWBST.NorvoTra
{
    /// <summary>
    /// TbBstComplainConst字段常量
    /// </summary>
    public class TbBstComplainConst
    {
        /// <summary>
        /// Only constants live here, reached through the type name, so an instance carries no
        /// state.
        /// </summary>
        public TbBstComplainConst()
        { }

        /// <summary>
        /// TbBstComplain对应的实体类路径
        /// </summary>
        public const string MappingClassName = "TbBstComplain";

        /// <summary>
        /// TbBstComplain对应的数据库表名
        /// </summary>
        public const string TableName = "TB_BST_COMPLAIN";

        /// <summary>
        /// TbBstComplain对应的查询视图表名
        /// </summary>
        public const string QTableName = "V_TB_BST_COMPLAIN";

        /// <summary>
        /// TbBstComplain对应的数据库表主键
        /// </summary>
        public const string FieldKey = "COMPLAIN_PKID";

        /// <summary>
        /// TbBstComplain对应的数据库表字段名称常量
        /// </summary>
        public class Columns
        {
            /// <summary>
            /// ComplainPkid carries the same string as FieldKey, "COMPLAIN_PKID"; both must change
            /// together.
            /// </summary>
            public const string ComplainPkid = "COMPLAIN_PKID";
            public const string ComplainPkidPropertyName = "ComplainPkid";

            public const string ComplainType = "COMPLAIN_TYPE";
            public const string ComplainTypePropertyName = "ComplainType";

            public const string ComplainTitle = "COMPLAIN_TITLE";
            public const string ComplainTitlePropertyName = "ComplainTitle";

            public const string ComplainContent = "COMPLAIN_CONTENT";
            public const string ComplainContentPropertyName = "ComplainContent";

            /// <summary>
            /// UserId and PhoneNo have the same strings, "USER_ID" and "PHONE_NO", as in
            /// TbBstOnekeyAlarmConst.Columns.
            /// </summary>
            public const string UserId = "USER_ID";
            public const string UserIdPropertyName = "UserId";

            public const string PhoneNo = "PHONE_NO";
            public const string PhoneNoPropertyName = "PhoneNo";

            public const string ComplaiDate = "COMPLAI_DATE";
            public const string ComplaiDatePropertyName = "ComplaiDate";

            public const string ReplyContent = "REPLY_CONTENT";
            public const string ReplyContentPropertyName = "ReplyContent";

            public const string ReplyDate = "REPLY_DATE";
            public const string ReplyDatePropertyName = "ReplyDate";

            public const string ReplyScore = "REPLY_SCORE";
            public const string ReplyScorePropertyName = "ReplyScore";

            public Columns()
            { }
        }
    }
}
