/*
 * Offers static delete, load, list, insert and update calls for AppArea rows, keyed by areaid, and
 * passes each call directly to AppAreaDAL. Nothing here filters, caches or changes arguments or
 * results.
 */
using System.Collections.Generic;
using WELVIVO.Framework.AuthEntity;
using WELVIVO.Framework.AuthUtility;
using WELVIVO.Framework.AuthDAL;

namespace WELVIVO.Framework.AuthBLL
{
    /// <summary>
    /// 表 AppArea 的业务逻辑层。
    /// </summary>
    public class AppAreaBLL
    {
        #region 表 AppArea 的静态方法 ==========

        /// <summary>
        /// 删除符合指定条件的单个实体。
        /// </summary>
        /// <param name="areaid"></param>
        public static ResultModel Delete(object areaid, object userid, bool isLog)
        {
            // The ResultModel produced by AppAreaDAL.Delete is returned unchanged, with areaid,
            // userid and isLog forwarded as given.
            return AppAreaDAL.Delete(areaid, userid, isLog); ;
        }

        /// <summary>
        /// 获取符合指定条件的单个实体，该方法不支持加入缓存。
        /// </summary>
        /// <param name="areaid"></param>
        public static AppArea Load(object areaid)
        {
            return AppAreaDAL.Load(areaid);
        }

        /// <summary>
        /// 取得数据库所有实体。
        /// </summary>
        public static IList<AppArea> SelectList()
        {
            return AppAreaDAL.SelectList();
        }

       

        /// <summary>
        /// Insert and Update pass the caller's AppArea object and logging flag straight through to
        /// the data layer.
        /// </summary>
        public static ResultModel Insert(AppArea info, object userid, bool isLog)
        {
            return AppAreaDAL.Insert(info, userid, isLog);
        }
        public static ResultModel Update(AppArea info, object userid, bool isLog)
        {
            return AppAreaDAL.Update(info, userid, isLog);
        }
        #endregion 表 AppArea 的静态方法
    }
}
