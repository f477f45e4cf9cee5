/*
 * Holds what a bulk delete needs as plain settable properties: a mapped table name, a column name,
 * a list of IDs and a where string.
 */
using System.Collections.Generic;

namespace WELVIVO.Framework.AuthUtility
{
    /// <summary>
    /// 删除操作的批量删除
    /// </summary>
    public class DeleteBulkModel
    {
        public string TableNameMapping { get; set; }
        public string ColumnNameMapping { get; set; }
        public List<string> IDArray { get; set; }
        public string where { get; set; }


    }
}
