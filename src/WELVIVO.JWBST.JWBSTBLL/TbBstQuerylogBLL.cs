/*
 * Static pass-through to TbBstQuerylogDAL for TbBstQuerylog records, keyed by querylogid. Delete,
 * Load, SelectList, Insert and Update each make a single call with the same arguments and return
 * its result as is. Nothing is checked, cached or caught at this layer, so empty or null input and
 * any failure are handled, or not, by the data layer and then by the caller.
 */
using System.Collections.Generic;

using WELVIVO.JWBST.JWBSTEntity;
using WELVIVO.JWBST.JWBSTDAL;
using WELVIVO.Framework.AuthUtility;

namespace WELVIVO.JWBST.JWBSTBLL
{
    /// <summary>
    /// 短信拦截，查询日志表 业务逻辑类
    /// </summary>
    public class TbBstQuerylogBLL
    {

        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="querylogid"></param>
        /// <param name="userid">操作人</param>
        public static WELVIVO.Framework.AuthUtility.ResultModel Delete(object querylogid, object userid, bool isLog)
        {
            // querylogid is the key of the entry to remove; userid identifies who removes it.
            return WELVIVO.JWBST.JWBSTDAL.TbBstQuerylogDAL.Delete(querylogid, userid, isLog);
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        /// <param name="querylogid"></param>
        public static WELVIVO.JWBST.JWBSTEntity.TbBstQuerylog Load(object querylogid)
        {
            // Returns the data layer's entity directly for the given key.
            return WELVIVO.JWBST.JWBSTDAL.TbBstQuerylogDAL.Load(querylogid);
        }

        /// <summary>
        /// 查询列表
        /// </summary>
        public static IList<WELVIVO.JWBST.JWBSTEntity.TbBstQuerylog> SelectList()
        {
            // The full list is returned without paging at this layer.
            return WELVIVO.JWBST.JWBSTDAL.TbBstQuerylogDAL.SelectList();
        }

        /// <summary>
        /// 插入数据
        /// </summary>
        /// <param name="info"></param>
        /// <param name="userid">操作人</param>
        public static WELVIVO.Framework.AuthUtility.ResultModel Insert(WELVIVO.JWBST.JWBSTEntity.TbBstQuerylog info, object userid, bool isLog)
        {
            // isLog is passed down so the data layer decides whether the insert itself is logged.
            return WELVIVO.JWBST.JWBSTDAL.TbBstQuerylogDAL.Insert(info, userid, isLog);
        }

        /// <summary>
        /// 更新数据
        /// </summary>
        /// <param name="info"></param>
        /// <param name="userid">操作人</param>
        public static WELVIVO.Framework.AuthUtility.ResultModel Update(WELVIVO.JWBST.JWBSTEntity.TbBstQuerylog info, object userid, bool isLog)
        {
            // The ResultModel reports the update's outcome and is not checked here.
            return WELVIVO.JWBST.JWBSTDAL.TbBstQuerylogDAL.Update(info, userid, isLog);
        }
    }
}
