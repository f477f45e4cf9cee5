/*
 * Stores a download count in the DOWNLOADTRAFFICSTATISTICS column of TB_BST_DOWNLOAD using raw
 * Oracle SQL. GetLastDownLoad reads the count and seeds a zero row when the table is empty.
 * UpdateDownLoad has no WHERE clause and changes nothing on an empty table, so the read should run
 * first.
 */
using System;
using System.Linq;
using System.Data.OracleClient;
namespace WELVIVO.JWBST.JWBSTDAL
{
    public class TbBstDownLoad
    {
        /// <summary>
        /// 获取最新的数据
        /// </summary>
        /// <returns></returns>
        public static int GetLastDownLoad()
        { 
            string sql="select * from TB_BST_DOWNLOAD";
            if (string.IsNullOrEmpty(OrclHelper.ExecuteScalar(sql).ToString()))
            {
                string insertSql = "insert into TB_BST_DOWNLOAD(DOWNLOADTRAFFICSTATISTICS)values(0)";
                if (OrclHelper.ExecuteOracle(insertSql) != 0)
                { 
                    //插入成功返回0
                    return 0;
                }
                return -1;//错误返回-1
            }
            // The query runs a second time here instead of reusing the first result; a stored 42
            // returns 42.
            return Convert.ToInt32(OrclHelper.ExecuteScalar(sql));
        }
        /// <summary>
        /// 更新数据
        /// </summary>
        /// <param name="num"></param>
        public static void UpdateDownLoad(int num)
        {
            string sql = "update TB_BST_DOWNLOAD set DOWNLOADTRAFFICSTATISTICS = :num";
            OracleParameter[] parms = new OracleParameter[] { 
            new OracleParameter(":num",num)
            };
            OrclHelper.ExecuteOracle(sql, parms);
        }
    }
}
