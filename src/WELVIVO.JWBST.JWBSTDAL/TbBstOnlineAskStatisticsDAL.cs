/*
 * Counts TB_BST_ONLINE_ASK rows per category for one day, an inclusive range of days or one month.
 * Each query joins to tb_bst_dic on category code, keeps only dictionary rows under parentnode
 * 'JZ', and groups by category and description. Results come back unchanged from OrclHelper.GetDT
 * with columns SL (the count), CATEGORY and DESCRIPTION. Because of the inner join, a category
 * with no asks in the period has no row at all.
 */
using NHibernate;
using NHibernate.Criterion;
using System.Linq;
using WELVIVO.Framework.AuthUtility;
using System.Data;
using XWGJWBSTEntity = WELVIVO.JWBST.JWBSTEntity;
using WELVIVO.JWBST.JWBSTEntity;
using WELVIVO.Framework.AuthEntity;
using System.Data.OracleClient;

namespace WELVIVO.JWBST.JWBSTDAL
{
    public class TbBstOnlineAskStatisticsDAL
    {
        
        public static DataTable GetAskNumByDD(string datetime)
        {
            // createdate is turned into text before comparing, so datetime must be exactly
            // zero-padded yyyy-mm-dd text to match.
            string sql = "select count(1) SL,t.CATEGORY,D.DESCRIPTION from TB_BST_ONLINE_ASK t inner join tb_bst_dic d on t.category=d.code where parentnode='JZ' and to_char(t.createdate,'yyyy-mm-dd') = :time group by t.CATEGORY,D.DESCRIPTION ";
            OracleParameter[] pars = new OracleParameter[] { new OracleParameter(":time", datetime) };
            DataTable dt = OrclHelper.GetDT(sql, pars);
            return dt; 



        }
        public static DataTable GetAskNumByDate(string starttime,string endtime)
        {
            // BETWEEN compares the formatted strings, which follow calendar order only because the
            // zero-padded yyyy-mm-dd form sorts like the dates. Both end days are included.
            string sql = " select count(1) SL,t.CATEGORY,D.DESCRIPTION from TB_BST_ONLINE_ASK t inner join tb_bst_dic d on t.category=d.code where parentnode='JZ' and to_char(t.createdate,'yyyy-mm-dd') between :starttime and :endtime group by t.CATEGORY,D.DESCRIPTION ";
            OracleParameter[] pars = new OracleParameter[] { new OracleParameter(":starttime", starttime), new OracleParameter(":endtime", endtime) };
            DataTable dt = OrclHelper.GetDT(sql, pars);
            return dt;



        }
        public static DataTable GetAskNumByMM(string dateMM)
        {
            // Here the comparison is at month level, so dateMM must be yyyy-mm text with a
            // zero-padded month.
            string sql = "select count(1) SL,t.CATEGORY,D.DESCRIPTION from TB_BST_ONLINE_ASK t inner join tb_bst_dic d on t.category=d.code where parentnode='JZ' and to_char(t.createdate,'yyyy-mm') = :time group by t.CATEGORY,D.DESCRIPTION ";
            OracleParameter[] pars = new OracleParameter[] { new OracleParameter(":time", dateMM) };
            DataTable dt = OrclHelper.GetDT(sql, pars);
            return dt;



        }


    }
}
