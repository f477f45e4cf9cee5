/*
 * Gives static delete, load, list, insert and update access to TbBstFraudCollect records through
 * TbBstFraudCollectDAL. It also adds two name lookups, one from a bound phone number and one from
 * a single key string. Each call forwards its argument and returns the data layer's result, with
 * no state or checks.
 */
using System.Collections.Generic;
using WELVIVO.JWBST.JWBSTDAL;
using WELVIVO.JWBST.JWBSTEntity;
using Framework.Database;

using WELVIVO.Framework.AuthUtility;

namespace WELVIVO.JWBST.JWBSTBLL
{
    /// <summary>
    /// TbBstFraudCollectBLL
    /// </summary>
    public class TbBstFraudCollectBLL
    {
        public static WELVIVO.Framework.AuthUtility.ResultModel Delete(object id, object userid, bool isLog)
        {
            return TbBstFraudCollectDAL.Delete(id, userid, isLog);
        }
        public static WELVIVO.JWBST.JWBSTEntity.TbBstFraudCollect Load(object id)
        {
            return TbBstFraudCollectDAL.Load(id);
        }
        public static IList<WELVIVO.JWBST.JWBSTEntity.TbBstFraudCollect> SelectList()
        {
            return TbBstFraudCollectDAL.SelectList();
        }
        public static WELVIVO.Framework.AuthUtility.ResultModel Insert(WELVIVO.JWBST.JWBSTEntity.TbBstFraudCollect info, object userid, bool isLog)
        {
            return TbBstFraudCollectDAL.Insert(info, userid, isLog);
        }
        public static WELVIVO.Framework.AuthUtility.ResultModel Update(WELVIVO.JWBST.JWBSTEntity.TbBstFraudCollect info, object userid, bool isLog)
        {
            return TbBstFraudCollectDAL.Update(info, userid, isLog);
        }
        #region 根据绑定的电话号，查询已绑定的账号名
        /// <summary>
        /// 根据绑定的电话号，查询已绑定的账号名
        /// </summary>
        /// <returns>姓名</returns>
        public static string GetName(string Tel)
        {
            // Tel is passed untrimmed, and the name string the data layer returns comes back
            // unchanged, including when no binding matches.
            return TbBstFraudCollectDAL.GetName(Tel);
        }
        #endregion
        #region 根据公民号或者姓名查询接警员返回接警员姓名
        /// <summary>
        /// 根据公民号或者姓名查询接警员返回接警员姓名
        /// </summary>
        /// <returns>姓名</returns>
        public static string GetZPname(string key)
        {
            // One key string serves both search forms in the region title, so the data layer
            // decides which form applies.
            return TbBstFraudCollectDAL.GetZPname(key);
        }
        #endregion
    }
}
