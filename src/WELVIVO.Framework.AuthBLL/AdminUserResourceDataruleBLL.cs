/*
 * Gives callers static calls to delete, load, list, insert and update AdminUserResourceDatarule
 * records, and forwards each one unchanged to the matching AdminUserResourceDataruleDAL method.
 * This layer adds no validation, caching or shared state. Any rule about keys, nulls or missing
 * rows is therefore whatever the data layer enforces.
 */
using System.Collections.Generic;
using WELVIVO.Framework.AuthEntity;
using WELVIVO.Framework.AuthUtility;
using WELVIVO.Framework.AuthDAL;

namespace WELVIVO.Framework.AuthBLL
{
    /// <summary>
    /// 表 AdminUserResourceDatarule 的业务逻辑层。
    /// </summary>
    public class AdminUserResourceDataruleBLL
    {
        #region 表 AdminUserResourceDatarule 的静态方法 ==========

        /// <summary>
        /// 删除符合指定条件的单个实体。
        /// </summary>
        /// <param name="id"></param>
        public static ResultModel Delete(object id, object userid, bool isLog)
        {
            // The ResultModel from the data layer is returned as it is, and userid and isLog go
            // through without any check, so the caller reads success or failure from that result
            // alone.
            return AdminUserResourceDataruleDAL.Delete(id, userid, isLog); ;
        }

        /// <summary>
        /// 获取符合指定条件的单个实体，该方法不支持加入缓存。
        /// </summary>
        /// <param name="id"></param>
        public static AdminUserResourceDatarule Load(object id)
        {
            return AdminUserResourceDataruleDAL.Load(id);
        }

        /// <summary>
        /// 取得数据库所有实体。
        /// </summary>
        public static IList<AdminUserResourceDatarule> SelectList()
        {
            return AdminUserResourceDataruleDAL.SelectList();
        }

       

        /// <summary>
        /// Insert and Update hand the whole entity to the data layer as received, so whatever the
        /// caller set on it is exactly what gets written.
        /// </summary>
        public static ResultModel Insert(AdminUserResourceDatarule info, object userid, bool isLog)
        {
            return AdminUserResourceDataruleDAL.Insert(info, userid, isLog);
        }
        public static ResultModel Update(AdminUserResourceDatarule info, object userid, bool isLog)
        {
            return AdminUserResourceDataruleDAL.Update(info, userid, isLog);
        }
        #endregion 表 AdminUserResourceDatarule 的静态方法
    }
}
