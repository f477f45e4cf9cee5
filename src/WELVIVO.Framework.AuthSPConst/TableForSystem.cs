/*
 * Names the Oracle data dictionary views that list the current schema's tables and column
 * comments, along with the column names read from each view.
 */
namespace WELVIVO.Framework.AuthSPConst
{
    public class TableForSystem
    {
        public const string Columns = "user_col_comments";
        public const string Tables = "user_tables";

        public class ColumnsDetail
        {
            public const string ColumnName = "COLUMN_NAME";
            public const string Comments = "COMMENTS";
            public const string TableName = "TABLE_NAME";
        }

        public class TablesDetail
        {
            public const string TableName = "TABLE_NAME";
        }
    }
}
