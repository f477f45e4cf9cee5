/*
 * Returns ask-count DataTables by day, by date range or by month, each method handing its string
 * argument directly to TbBstOnlineAskVistDAL.
 */
using WELVIVO.Framework.AuthUtility;
using WELVIVO.JWBST.JWBSTEntity;
using WELVIVO.JWBST.JWBSTDAL;
using System.Data;

namespace WELVIVO.JWBST.JWBSTBLL
{
    ///
    /// TbBstOnlineAskVistBLL业务逻辑类
	///
    public class TbBstOnlineAskVistBLL 
    {       
        /// <summary>
        /// 根据日统计申请量
        /// </summary>
        /// <param name="datetime">日期</param>
        /// <returns></returns>
        public static System.Data.DataTable GetAskNumByDD(string datetime)
        {
           // The date string is passed on unparsed, so its format must be one the data layer
           // accepts.
           return TbBstOnlineAskVistDAL.GetAskNumByDD(datetime);
        }

        /// <summary>
        /// 查询固定日期内的办件数
        /// </summary>
        /// <param name="starttime"></param>
        /// <param name="endtime"></param>
        /// <returns></returns>
        public static System.Data.DataTable GetAskNumByDate(string starttime, string endtime)
        {
            // Both bounds are passed as strings in the given order; no range check happens here.
            return TbBstOnlineAskVistDAL.GetAskNumByDate(starttime, endtime);
        }

        /// <summary>
        /// 某年某月
        /// </summary>
        /// <param name="dateMM"></param>
        /// <returns></returns>
        public static System.Data.DataTable GetAskNumByMM(string dateMM)
        {
            // The month string reaches the data layer exactly as received.
            return TbBstOnlineAskVistDAL.GetAskNumByMM(dateMM);
        }        
	}
}
