using System.Collections.Generic;
using WELVIVO.Framework.AuthEntity;
using WELVIVO.Framework.AuthUtility;
using WELVIVO.Framework.AuthDAL;

namespace WELVIVO.Framework.AuthBLL
{
    /// <summary>
    /// 表 AdminUserResoURceDataRUle 的业务逻辑层。
    /// </summary>
    public class AdminUserResoURceDataRUleBLL
    {
        #region 表 AdminUserResoURceDataRUle 的静态方法 ==========

        /// <summary>
        /// 删除符合指定条件的单个实体。
        /// </summary>
        /// <param name="id"></param>
        public static ResultModel Delete(object id, object userid, bool isLog)
        {
            return AdminUserResoURceDataRUleDAL.Delete(id, userid, isLog); ;
        }

        /// <summary>
        /// 获取符合指定条件的单个实体，该方法不支持加入缓存。
        /// </summary>
        /// <param name="id"></param>
        public static AdminUserResoURceDataRUle Load(object id)
        {
            return AdminUserResoURceDataRUleDAL.Load(id);
        }

        /// <summary>
        /// 取得数据库所有实体。
        /// </summary>
        public static IList<AdminUserResoURceDataRUle> SelectList()
        {
            return AdminUserResoURceDataRUleDAL.SelectList();
        }

       

        public static ResultModel Insert(AdminUserResoURceDataRUle info, object userid, bool isLog)
        {
            return AdminUserResoURceDataRUleDAL.Insert(info, userid, isLog);
        }
        public static ResultModel Update(AdminUserResoURceDataRUle info, object userid, bool isLog)
        {
            return AdminUserResoURceDataRUleDAL.Update(info, userid, isLog);
        }
        #endregion 表 AdminUserResoURceDataRUle 的静态方法
    }
}
