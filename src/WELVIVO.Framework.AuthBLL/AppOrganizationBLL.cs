/*
 * Exposes static delete, load, list, insert and update calls for AppOrganization records, keyed by
 * orgnaid, and forwards each one to AppOrganizationDAL. Arguments and results pass through
 * unchanged, with no validation, caching or shared state. Whatever the data layer does about
 * related rows or missing keys is what callers get.
 */
using System.Collections.Generic;
using WELVIVO.Framework.AuthEntity;
using WELVIVO.Framework.AuthUtility;
using WELVIVO.Framework.AuthDAL;

namespace WELVIVO.Framework.AuthBLL
{
    /// <summary>
    /// 表 AppOrganization 的业务逻辑层。
    /// </summary>
    public class AppOrganizationBLL
    {
        #region 表 AppOrganization 的静态方法 ==========

        /// <summary>
        /// 删除组织
        /// </summary>
        /// <param name="orgnaid"></param>
        public static ResultModel Delete(object orgnaid, object userid, bool isLog)
        {
            // The orgnaid, acting userid and isLog flag reach AppOrganizationDAL.Delete as given,
            // and its ResultModel is the value returned here.
            return AppOrganizationDAL.Delete(orgnaid, userid, isLog);
        }

        /// <summary>
        /// 获取符合指定条件的单个实体，该方法不支持加入缓存。
        /// </summary>
        /// <param name="orgnaid"></param>
        public static AppOrganization Load(object orgnaid)
        {
            return AppOrganizationDAL.Load(orgnaid);
        }

        /// <summary>
        /// 取得数据库所有实体。
        /// </summary>
        public static IList<AppOrganization> SelectList()
        {
            return AppOrganizationDAL.SelectList();
        }

        /// <summary>
        /// 插入记录。
        /// </summary>
        public static ResultModel Insert(AppOrganization info, object userid, bool isLog)
        {
            // The organization object goes to the data layer without any check, so its fields at
            // call time are what gets inserted.
            return AppOrganizationDAL.Insert(info, userid, isLog);
        }

        /// <summary>
        /// 修改记录。
        /// </summary>
        public static ResultModel Update(AppOrganization info, object userid, bool isLog)
        {
            // As with Insert, the update is forwarded with the caller's entity, userid and log
            // flag, and the data layer's ResultModel comes back unchanged.
            return AppOrganizationDAL.Update(info, userid, isLog);
        }

        #endregion 表 AppOrganization 的静态方法
    }
}
