/*
 * Forwards static delete, load, list, insert and update for TbBstOnlineAsk records to
 * TbBstOnlineAskDAL. It also adds an integer count lookup keyed by a JZ string. Each method is one
 * pass-through call with no state or input checks, so counts and results come straight from the
 * data layer.
 */
using System.Collections.Generic;
using WELVIVO.JWBST.JWBSTDAL;
using WELVIVO.JWBST.JWBSTEntity;
using Framework.Database;

using WELVIVO.Framework.AuthUtility;

namespace WELVIVO.JWBST.JWBSTBLL
{
    /// <summary>
    /// TbBstOnlineAskBLL
    /// </summary>
    public class TbBstOnlineAskBLL
    {
        public static WELVIVO.Framework.AuthUtility.ResultModel Delete(object id, object userid, bool isLog)
        {
            return WELVIVO.JWBST.JWBSTDAL.TbBstOnlineAskDAL.Delete(id, userid, isLog);
        }
        public static WELVIVO.JWBST.JWBSTEntity.TbBstOnlineAsk Load(object id)
        {
            return WELVIVO.JWBST.JWBSTDAL.TbBstOnlineAskDAL.Load(id);
        }
        public static IList<WELVIVO.JWBST.JWBSTEntity.TbBstOnlineAsk> SelectList()
        {
            return WELVIVO.JWBST.JWBSTDAL.TbBstOnlineAskDAL.SelectList();
        }
        public static WELVIVO.Framework.AuthUtility.ResultModel Insert(WELVIVO.JWBST.JWBSTEntity.TbBstOnlineAsk info, object userid, bool isLog)
        {
            return WELVIVO.JWBST.JWBSTDAL.TbBstOnlineAskDAL.Insert(info, userid, isLog);
        }
        public static WELVIVO.Framework.AuthUtility.ResultModel Update(WELVIVO.JWBST.JWBSTEntity.TbBstOnlineAsk info, object userid, bool isLog)
        {
            return WELVIVO.JWBST.JWBSTDAL.TbBstOnlineAskDAL.Update(info, userid, isLog);
        }

        #region [自定义查询接警员的数据角标]
        /// <summary>
        /// 获取网上求助数
        /// </summary>
        public static int GetUnOnlineAskByJZ(string JZ) {
            // JZ goes to the data layer as given, and the count comes back without adjustment, so
            // an unknown JZ yields whatever the data layer computes.
            return TbBstOnlineAskDAL.GetUnOnlineAskByJZ(JZ);
        }
        #endregion


    }
}
