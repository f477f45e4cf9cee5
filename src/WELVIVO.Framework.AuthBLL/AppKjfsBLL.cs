/*
 * Provides static delete, load, list, insert and update calls for AppKjfs rows, keyed by kjfsid,
 * and sends each one unchanged to AppKjfsDAL. The class holds no state and alters nothing on the
 * way in or out.
 */
using System.Collections.Generic;
using WELVIVO.Framework.AuthEntity;
using WELVIVO.Framework.AuthUtility;
using WELVIVO.Framework.AuthDAL;

namespace WELVIVO.Framework.AuthBLL
{
    /// <summary>
    /// 表 AppKjfs 的业务逻辑层。
    /// </summary>
    public class AppKjfsBLL
    {
        #region 表 AppKjfs 的静态方法 ==========

        /// <summary>
        /// 删除符合指定条件的单个实体。
        /// </summary>
        /// <param name="kjfsid"></param>
        public static ResultModel Delete(object kjfsid, object userid, bool isLog)
        {
            // AppKjfsDAL.Delete receives kjfsid, userid and isLog as given, and its ResultModel is
            // returned directly.
            return AppKjfsDAL.Delete(kjfsid, userid, isLog); ;
        }

        /// <summary>
        /// 获取符合指定条件的单个实体，该方法不支持加入缓存。
        /// </summary>
        /// <param name="kjfsid"></param>
        public static AppKjfs Load(object kjfsid)
        {
            return AppKjfsDAL.Load(kjfsid);
        }

        /// <summary>
        /// 取得数据库所有实体。
        /// </summary>
        public static IList<AppKjfs> SelectList()
        {
            return AppKjfsDAL.SelectList();
        }

       

        /// <summary>
        /// Insert and Update hand the caller's AppKjfs object to the data layer untouched.
        /// </summary>
        public static ResultModel Insert(AppKjfs info, object userid, bool isLog)
        {
            return AppKjfsDAL.Insert(info, userid, isLog);
        }
        public static ResultModel Update(AppKjfs info, object userid, bool isLog)
        {
            return AppKjfsDAL.Update(info, userid, isLog);
        }
        #endregion 表 AppKjfs 的静态方法
    }
}
