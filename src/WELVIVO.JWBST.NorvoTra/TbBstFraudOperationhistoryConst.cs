/*
 * Holds the names that map TbBstFraudOperationhistory to table TB_BST_FRAUD_OPERATIONHISTORY, view
 * V_TB_BST_FRAUD_OPERATIONHISTORY and key ID, and lists nine column and property name pairs in
 * Columns. Each column string is the property name in upper case, e.g. Operatorscode becomes
 * "OPERATORSCODE".
 */
namespace WELVIVO.JWBST.NorvoTra
{
    /// <summary>
    /// TbBstFraudOperationhistoryConst字段常量
    /// </summary>
    public class TbBstFraudOperationhistoryConst
    {
        /// <summary>
        /// The constants are reached through the type name; constructing the class yields an empty
        /// object.
        /// </summary>
        public TbBstFraudOperationhistoryConst()
        { }

        /// <summary>
        /// TbBstFraudOperationhistory对应的实体类路径
        /// </summary>
        public const string MappingClassName = "TbBstFraudOperationhistory";

        /// <summary>
        /// TbBstFraudOperationhistory对应的数据库表名
        /// </summary>
        public const string TableName = "TB_BST_FRAUD_OPERATIONHISTORY";

        /// <summary>
        /// TbBstFraudOperationhistory对应的查询视图表名
        /// </summary>
        public const string QTableName = "V_TB_BST_FRAUD_OPERATIONHISTORY";

        /// <summary>
        /// TbBstFraudOperationhistory对应的数据库表主键
        /// </summary>
        public const string FieldKey = "ID";

        /// <summary>
        /// TbBstFraudOperationhistory对应的数据库表字段名称常量
        /// </summary>
        public class Columns
        {
            /// <summary>
            /// Id shares "ID" with FieldKey, the same key string used by TbBstAdviseConst,
            /// TbBstDirectorLetterConst and TbBstLostmanConst.
            /// </summary>
            public const string Id = "ID";
            public const string IdPropertyName = "Id";

            public const string Createdate = "CREATEDATE";
            public const string CreatedatePropertyName = "Createdate";

            public const string Operationtype = "OPERATIONTYPE";
            public const string OperationtypePropertyName = "Operationtype";

            public const string Filepath = "FILEPATH";
            public const string FilepathPropertyName = "Filepath";

            public const string Records = "RECORDS";
            public const string RecordsPropertyName = "Records";

            public const string Username = "USERNAME";
            public const string UsernamePropertyName = "Username";

            /// <summary>
            /// Operatorsname and Operatorscode differ only in their last four letters, NAME against
            /// CODE, and are distinct columns.
            /// </summary>
            public const string Operatorsname = "OPERATORSNAME";
            public const string OperatorsnamePropertyName = "Operatorsname";

            public const string Operatorscode = "OPERATORSCODE";
            public const string OperatorscodePropertyName = "Operatorscode";

            public const string Remark = "REMARK";
            public const string RemarkPropertyName = "Remark";

            public Columns()
            { }
        }
    }
}
