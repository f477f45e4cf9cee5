/*
 * Provides static delete, load, list, insert and update calls for AppRole rows, keyed by roleid,
 * and hands each one unchanged to AppRoleDAL. No checking, caching or state happens at this level.
 */
using System.Collections.Generic;
using WELVIVO.Framework.AuthEntity;
using WELVIVO.Framework.AuthUtility;
using WELVIVO.Framework.AuthDAL;

namespace WELVIVO.Framework.AuthBLL
{
    /// <summary>
    /// 表 AppRole 的业务逻辑层。
    /// </summary>
    public class AppRoleBLL
    {
        #region 表 AppRole 的静态方法 ==========

        /// <summary>
        /// 删除符合指定条件的单个实体。
        /// </summary>
        /// <param name="roleid"></param>
        public static ResultModel Delete(object roleid, object userid, bool isLog)
        {
            // roleid, userid and isLog reach AppRoleDAL.Delete as given, and its ResultModel is
            // returned as it is.
            return AppRoleDAL.Delete(roleid, userid, isLog); ;
        }

        /// <summary>
        /// 获取符合指定条件的单个实体，该方法不支持加入缓存。
        /// </summary>
        /// <param name="roleid"></param>
        public static AppRole Load(object roleid)
        {
            return AppRoleDAL.Load(roleid);
        }

        /// <summary>
        /// 取得数据库所有实体。
        /// </summary>
        public static IList<AppRole> SelectList()
        {
            return AppRoleDAL.SelectList();
        }

       

        /// <summary>
        /// Insert and Update pass the caller's AppRole object straight to the data layer together
        /// with the acting userid and log flag.
        /// </summary>
        public static ResultModel Insert(AppRole info, object userid, bool isLog)
        {
            return AppRoleDAL.Insert(info, userid, isLog);
        }
        public static ResultModel Update(AppRole info, object userid, bool isLog)
        {
            return AppRoleDAL.Update(info, userid, isLog);
        }
        #endregion 表 AppRole 的静态方法
    }
}
