/*
 * Wraps TbBstVisitsDAL for TbBstVisits delete, load, list, insert and update. It adds three
 * visit-count queries that return DataTables: one for a single day, one for each day in a range,
 * and one for a month. Every method forwards its arguments and returns the data layer's result
 * unchanged, with no state or checks.
 */
using System.Collections.Generic;
using System.Data;
using WELVIVO.JWBST.JWBSTDAL;
using WELVIVO.JWBST.JWBSTEntity;
using Framework.Database;

using WELVIVO.Framework.AuthUtility;

namespace WELVIVO.JWBST.JWBSTBLL
{
    /// <summary>
    /// TbBstVisitsBLL
    /// </summary>
    public class TbBstVisitsBLL
    {
        public static WELVIVO.Framework.AuthUtility.ResultModel Delete(object id,object userid,bool isLog)
        {
             return TbBstVisitsDAL.Delete(id,userid,isLog);
        }
        public static WELVIVO.JWBST.JWBSTEntity.TbBstVisits Load(object id)
        {
            return TbBstVisitsDAL.Load(id);
        }
        public static IList<WELVIVO.JWBST.JWBSTEntity.TbBstVisits> SelectList()
        {
             return TbBstVisitsDAL.SelectList();
        }
        public static WELVIVO.Framework.AuthUtility.ResultModel Insert(WELVIVO.JWBST.JWBSTEntity.TbBstVisits info,object userid,bool isLog)
        {
            return TbBstVisitsDAL.Insert(info,userid,isLog);
        }
        public static WELVIVO.Framework.AuthUtility.ResultModel Update(WELVIVO.JWBST.JWBSTEntity.TbBstVisits info,object userid,bool isLog)
        {
            return TbBstVisitsDAL.Update(info,userid,isLog);
        }

        #region 获取某天访问人数
        /// <summary>
        /// datetime stays a string, so its expected format is whatever the data layer parses.
        /// </summary>
        public static DataTable GetVisitsNumByDD(string datetime)
        {
            return TbBstVisitsDAL.GetVisitsNumByDD(datetime);
        }
        #endregion

        #region 获取某段时间每天的访问人数
        public static DataTable GetVisitsNumByDate(string starttime, string endtime)
        {
            // starttime and endtime are not compared or ordered here, so a reversed range reaches
            // the data layer as given.
            return TbBstVisitsDAL.GetVisitsNumByDate(starttime, endtime);
        }
        #endregion

        #region 获取某月访问人数
        /// <summary>
        /// 获取某月访问人数
        /// </summary>
        public static DataTable GetVisitsNumByMM(string dateMM)
        {
            // dateMM is forwarded as text, and both the month format and the columns of the
            // returned table come from the data layer.
            return TbBstVisitsDAL.GetVisitsNumByMM(dateMM);
        }
        #endregion
    }
}
