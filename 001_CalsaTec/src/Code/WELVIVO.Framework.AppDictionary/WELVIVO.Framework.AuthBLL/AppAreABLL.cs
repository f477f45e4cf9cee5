using System.Collections.Generic;
using WELVIVO.Framework.AuthEntity;
using WELVIVO.Framework.AuthUtility;
using WELVIVO.Framework.AuthDAL;

namespace WELVIVO.Framework.AuthBLL
{
    /// <summary>
    /// 表 AppAreA 的业务逻辑层。
    /// </summary>
    public class AppAreABLL
    {
        #region 表 AppAreA 的静态方法 ==========

        /// <summary>
        /// 删除符合指定条件的单个实体。
        /// </summary>
        /// <param name="areaid"></param>
        public static ResultModel Delete(object areaid, object userid, bool isLog)
        {
            return AppAreADAL.Delete(areaid, userid, isLog); ;
        }

        /// <summary>
        /// 获取符合指定条件的单个实体，该方法不支持加入缓存。
        /// </summary>
        /// <param name="areaid"></param>
        public static AppAreA Load(object areaid)
        {
            return AppAreADAL.Load(areaid);
        }

        /// <summary>
        /// 取得数据库所有实体。
        /// </summary>
        public static IList<AppAreA> SelectList()
        {
            return AppAreADAL.SelectList();
        }

       

        public static ResultModel Insert(AppAreA info, object userid, bool isLog)
        {
            return AppAreADAL.Insert(info, userid, isLog);
        }
        public static ResultModel Update(AppAreA info, object userid, bool isLog)
        {
            return AppAreADAL.Update(info, userid, isLog);
        }
        #endregion 表 AppAreA 的静态方法
    }
}
