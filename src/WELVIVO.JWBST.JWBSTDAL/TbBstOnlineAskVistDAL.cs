/*
 * Counts online questions per category for one day, a date range or one month. Each query joins
 * TB_BST_ONLINE_ASK to the tb_bst_dic dictionary under parent node JZ to get each category's
 * description, and returns the grouped rows from OrclHelper.GetDT.
 */
using System.Linq;
using NHibernate;
using WELVIVO.Framework.MSException;
using System.Data;
using System.Data.OracleClient;
using WELVIVO.Framework.AuthUtility;
using WELVIVO.Framework.AuthEntity;
using WELVIVO.JWBST.JWBSTEntity;

namespace WELVIVO.JWBST.JWBSTDAL
{
    public class TbBstOnlineAskVistDAL
    {
        /// <summary>
        /// createdate is compared as text through to_char, so datetime must be a zero-padded
        /// yyyy-mm-dd string to match.
        /// </summary>
        public static DataTable GetAskNumByDD(string datetime)
        {
            string sql = "select count(1) SL,t.CATEGORY,D.DESCRIPTION from TB_BST_ONLINE_ASK t inner join tb_bst_dic d on t.category=d.code where parentnode='JZ' and to_char(t.createdate,'yyyy-mm-dd') = :time group by t.CATEGORY,D.DESCRIPTION ";
            OracleParameter[] param = new OracleParameter[]
            {
                new OracleParameter(":time", datetime )
            };
            return OrclHelper.GetDT(sql, param);
        }
        /// <summary>
        /// The range includes both ends and is compared as text; zero-padded yyyy-mm-dd strings
        /// have fixed width, so their string order equals date order.
        /// </summary>
        public static DataTable GetAskNumByDate(string starttime, string endtime)
        {
            string sql = " select count(1) SL,t.CATEGORY,D.DESCRIPTION from TB_BST_ONLINE_ASK t inner join tb_bst_dic d on t.category=d.code where parentnode='JZ' and to_char(t.createdate,'yyyy-mm-dd') between :starttime and :endtime group by t.CATEGORY,D.DESCRIPTION ";
            OracleParameter[] param = new OracleParameter[]
            {
                new OracleParameter(":starttime", starttime),
                new OracleParameter(":endtime", endtime)
            };
            return OrclHelper.GetDT(sql, param);
        }
        /// <summary>
        /// dateMM must be a yyyy-mm string to equal to_char of createdate at month precision.
        /// </summary>
        public static DataTable GetAskNumByMM(string dateMM)
        {
            string sql = "select count(1) SL,t.CATEGORY,D.DESCRIPTION from TB_BST_ONLINE_ASK t inner join tb_bst_dic d on t.category=d.code where parentnode='JZ' and to_char(t.createdate,'yyyy-mm') = :time group by t.CATEGORY,D.DESCRIPTION ";
            OracleParameter[] param = new OracleParameter[]
            {
                new OracleParameter(":time", dateMM)
            };
            return OrclHelper.GetDT(sql, param);
        }
    }
}
