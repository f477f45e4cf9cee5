/*
 * Serves appeal-visit statistics by passing date strings straight to TbBstAppealVistDAL and
 * returning its DataTable unchanged. No parsing or format check happens here, so a malformed date
 * reaches the data layer as given.
 */
using System.Data;

namespace WELVIVO.JWBST.JWBSTBLL
{
    ///<summary>
    /// 数据对象TbBstAppealVist的业务逻辑层
    ///</summary>
    public class TbBstAppealVistBLL
    {

        /// <summary>
        /// 根据日期统计，以年月日为维度
        /// </summary>
        public static DataTable GetAppealNumByDD(string datetime)
        {
            return WELVIVO.JWBST.JWBSTDAL.TbBstAppealVistDAL.GetAppealNumByDD(datetime);
        }


        /// <summary>
        /// 根据时间段获取统计情况
        /// </summary>
        public static DataTable GetAppealNumByDate(string starttime, string endtime)
        {
            // The start and end strings are forwarded in that order; nothing here checks that
            // start comes before end.
            return WELVIVO.JWBST.JWBSTDAL.TbBstAppealVistDAL.GetAppealNumByDate(starttime, endtime);
        }


        /// <summary>
        /// 根据月份统计，以月份为维度
        /// </summary>
        public static DataTable GetAppealNumByMM(string dateMM)
        {
            return WELVIVO.JWBST.JWBSTDAL.TbBstAppealVistDAL.GetAppealNumByMM(dateMM);
        }
    }
}
