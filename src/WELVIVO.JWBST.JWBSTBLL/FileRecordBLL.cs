/*
 * A static facade over SqblbayzDataAccess for MsjBaSqblbayz records. Delete, load by key, list
 * all, insert and update each make one call to the matching data-access method with the same
 * arguments and return its result as is. Nothing is cached or checked here, so an empty or null
 * key or record reaches the data layer untouched and any exception it throws propagates.
 */
using System.Collections.Generic;

using WELVIVO.JWBST.JWBSTEntity;
using WELVIVO.JWBST.JWBSTDAL;
using WELVIVO.Framework.AuthUtility;

namespace WELVIVO.JWBST.JWBSTBLL
{
    /// <summary>
    /// 业务逻辑类.
    /// </summary>
    public class FileRecordBLL
    {

        /// <summary>
        /// 删除方法.
        /// </summary>
        /// <param name="sqid"></param>
        /// <param name="userid">操作人.</param>
        public static WELVIVO.Framework.AuthUtility.ResultModel Delete(object sqid, object userid, bool isLog)
        {
            // The operator id and isLog flag travel alongside the key and are not read at this
            // layer.
            return WELVIVO.JWBST.JWBSTDAL.SqblbayzDataAccess.Delete(sqid, userid, isLog);
        }

        /// <summary>
        /// 装载方法.
        /// </summary>
        /// <param name="sqid"></param>
        public static WELVIVO.JWBST.JWBSTEntity.MsjBaSqblbayz Load(object sqid)
        {
            // Callers must handle a missing row however the data layer reports it, since nothing
            // is substituted here.
            return WELVIVO.JWBST.JWBSTDAL.SqblbayzDataAccess.Load(sqid);
        }

        /// <summary>
        /// 查询列表方法.
        /// </summary>
        public static IList<WELVIVO.JWBST.JWBSTEntity.MsjBaSqblbayz> SelectList()
        {
            return WELVIVO.JWBST.JWBSTDAL.SqblbayzDataAccess.SelectList();
        }

        /// <summary>
        /// 新增方法.
        /// </summary>
        /// <param name="info"></param>
        /// <param name="userid">操作人.</param>
        public static WELVIVO.Framework.AuthUtility.ResultModel Insert(WELVIVO.JWBST.JWBSTEntity.MsjBaSqblbayz info, object userid, bool isLog)
        {
            // The returned ResultModel is the data layer's own, unchanged.
            return WELVIVO.JWBST.JWBSTDAL.SqblbayzDataAccess.Insert(info, userid, isLog);
        }

        /// <summary>
        /// 更新方法.
        /// </summary>
        /// <param name="info"></param>
        /// <param name="userid">操作人.</param>
        public static WELVIVO.Framework.AuthUtility.ResultModel Update(WELVIVO.JWBST.JWBSTEntity.MsjBaSqblbayz info, object userid, bool isLog)
        {
            // info must carry the record's key, because only the data layer decides which row it
            // updates.
            return WELVIVO.JWBST.JWBSTDAL.SqblbayzDataAccess.Update(info, userid, isLog);
        }

    }
}
