/*
 * Forwards static calls to delete, load, list, insert and update AdminWidgetrule records, keyed by
 * ruleid, to AdminWidgetruleDAL with the same arguments. No logic, caching or state is kept here,
 * so the outcome of every call comes from the data layer.
 */
using System.Collections.Generic;
using WELVIVO.Framework.AuthEntity;
using WELVIVO.Framework.AuthUtility;
using WELVIVO.Framework.AuthDAL;

namespace WELVIVO.Framework.AuthBLL
{
    /// <summary>
    /// 表 AdminWidgetrule 的业务逻辑层。
    /// </summary>
    public class AdminWidgetruleBLL
    {
        #region 表 AdminWidgetrule 的静态方法 ==========

        /// <summary>
        /// 删除符合指定条件的单个实体。
        /// </summary>
        /// <param name="ruleid"></param>
        public static ResultModel Delete(object ruleid, object userid, bool isLog)
        {
            // The rule key, the acting userid and the isLog flag are passed along untouched, and
            // the data layer's ResultModel becomes this method's result.
            return AdminWidgetruleDAL.Delete(ruleid, userid, isLog); ;
        }

        /// <summary>
        /// 获取符合指定条件的单个实体，该方法不支持加入缓存。
        /// </summary>
        /// <param name="ruleid"></param>
        public static AdminWidgetrule Load(object ruleid)
        {
            return AdminWidgetruleDAL.Load(ruleid);
        }

        /// <summary>
        /// 取得数据库所有实体。
        /// </summary>
        public static IList<AdminWidgetrule> SelectList()
        {
            return AdminWidgetruleDAL.SelectList();
        }

       

        /// <summary>
        /// The entity is not copied or checked before it reaches the data layer, so its current
        /// field values are the ones inserted or updated.
        /// </summary>
        public static ResultModel Insert(AdminWidgetrule info, object userid, bool isLog)
        {
            return AdminWidgetruleDAL.Insert(info, userid, isLog);
        }
        public static ResultModel Update(AdminWidgetrule info, object userid, bool isLog)
        {
            return AdminWidgetruleDAL.Update(info, userid, isLog);
        }
        #endregion 表 AdminWidgetrule 的静态方法
    }
}
