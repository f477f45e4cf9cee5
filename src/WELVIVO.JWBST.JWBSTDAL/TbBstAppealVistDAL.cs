/*
 * Builds appeal-count report tables for one day, a range of days or one month, running one Oracle
 * query per method through OrclHelper.GetDT. Each query joins two groupings with UNION ALL into
 * the same two columns, SL for the count and DESCRIPTION for the label. The first grouping counts
 * appeals by source, taking the label from dictionary rows whose parentnode is 'source'. The
 * second counts appeals by appealtype from the management view. The three methods differ only in
 * how CREATEDATE is formatted and compared with the caller's string.
 */
using System.Linq;

namespace WELVIVO.JWBST.JWBSTDAL
{
    public class TbBstAppealVistDAL
    {
        /// <summary>
        /// 根据日期查询诉求数(日报表)
        /// </summary>
        /// <param name="datetime"></param>
        /// <returns></returns>
        public static System.Data.DataTable GetAppealNumByDD(string datetime)
        {
            // CREATEDATE is turned into a yyyy-mm-dd string and compared as text, so datetime must
            // be in exactly that zero-padded form. The :time placeholder appears in both halves of
            // the union and is filled from the one parameter below.
            string strSql = "select count(1) SL,D.DESCRIPTION from TB_BST_APPEAL t inner join tb_bst_dic d on t.source=d.code where parentnode='source' and to_char(t.CREATEDATE,'yyyy-mm-dd') = :time group by t.source,D.DESCRIPTION union all select count(1) sl,t.appealtype DESCRIPTION from V_TB_BST_APPEALMANAGEMENT t where to_char(t.CREATEDATE,'yyyy-mm-dd') = :time group by t.appealtype";
            System.Data.OracleClient.OracleParameter[] parameters = {
                      new System.Data.OracleClient.OracleParameter(":time",datetime)
                                    };
            return OrclHelper.GetDT(strSql, parameters);
        }
        /// <summary>
        /// 根据日期区间查询呼入数
        /// </summary>
        /// <param name="starttime"></param>
        /// <param name="endtime"></param>
        /// <returns></returns>
        public static System.Data.DataTable GetAppealNumByDate(string starttime, string endtime)
        {
            // Both bounds are inclusive. Comparing as text gives the right range only because
            // zero-padded yyyy-mm-dd strings sort in date order.
            string strSql = "select count(1) SL,D.DESCRIPTION from TB_BST_APPEAL t inner join tb_bst_dic d on t.source=d.code where parentnode='source' and to_char(t.CREATEDATE,'yyyy-mm-dd') between :starttime and :endtime group by t.source,D.DESCRIPTION union all select count(1) sl,t.appealtype DESCRIPTION from V_TB_BST_APPEALMANAGEMENT t where to_char(CREATEDATE,'yyyy-mm-dd') between :starttime and :endtime group by t.appealtype";
            System.Data.OracleClient.OracleParameter[] parameters = {
                      new System.Data.OracleClient.OracleParameter(":starttime",starttime),
                      new System.Data.OracleClient.OracleParameter(":endtime",endtime)
                                    };
            return OrclHelper.GetDT(strSql, parameters);
        }
        /// <summary>
        /// 根据月份查询呼入数(月报表)
        /// </summary>
        /// <param name="dateMM"></param>
        /// <returns></returns>
        public static System.Data.DataTable GetAppealNumByMM(string dateMM)
        {
            // The date is cut to yyyy-mm, so dateMM must be a year and month in that form, and
            // every day of that month matches.
            string strSql = "select count(1) SL,D.DESCRIPTION from TB_BST_APPEAL t inner join tb_bst_dic d on t.source=d.code where parentnode='source' and to_char(t.CREATEDATE,'yyyy-mm') = :time group by t.source,D.DESCRIPTION union all select count(1) sl,t.appealtype DESCRIPTION from V_TB_BST_APPEALMANAGEMENT t where to_char(t.CREATEDATE,'yyyy-mm') = :time group by t.appealtype";
            System.Data.OracleClient.OracleParameter[] parameters = {
                      new System.Data.OracleClient.OracleParameter(":time",dateMM)
                                    };
            return OrclHelper.GetDT(strSql, parameters);
        }
    }
}
