/*
 * Forwards static calls for AppResourceImage records to AppResourceImageDAL. Unlike the single-key
 * tables, a record here is identified by three values: resid, imageid and lb. Delete and Load take
 * all three and pass them on in that order. List, insert and update work on whole entities, and no
 * logic or state sits in this layer.
 */
using System.Collections.Generic;
using WELVIVO.Framework.AuthEntity;
using WELVIVO.Framework.AuthUtility;
using WELVIVO.Framework.AuthDAL;

namespace WELVIVO.Framework.AuthBLL
{
    /// <summary>
    /// 表 AppResourceImage 的业务逻辑层。
    /// </summary>
    public class AppResourceImageBLL
    {
        #region 表 AppResourceImage 的静态方法 ==========

        /// <summary>
        /// 删除符合指定条件的单个实体。
        /// </summary>
        /// <param name="resid"></param>
        /// <param name="imageid"></param>
        /// <param name="lb"></param>
        public static ResultModel Delete(object resid, object imageid, object lb, object userid, bool isLog)
        {
            // All three key parts go to the data layer in the order resid, imageid, lb. Swapping
            // them at a call site changes which record the data layer looks for.
            return AppResourceImageDAL.Delete(resid, imageid, lb, userid, isLog); ;
        }

        /// <summary>
        /// 获取符合指定条件的单个实体，该方法不支持加入缓存。
        /// </summary>
        /// <param name="resid"></param>
        /// <param name="imageid"></param>
        /// <param name="lb"></param>
        public static AppResourceImage Load(object resid, object imageid, object lb)
        {
            // Load takes the same three-part key as Delete, in the same order, and returns
            // whatever entity the data layer produces for it.
            return AppResourceImageDAL.Load(resid, imageid, lb);
        }

        /// <summary>
        /// 取得数据库所有实体。
        /// </summary>
        public static IList<AppResourceImage> SelectList()
        {
            return AppResourceImageDAL.SelectList();
        }

       

        /// <summary>
        /// Insert and Update take the full AppResourceImage, which carries its own key parts, so no
        /// separate key arguments are needed.
        /// </summary>
        public static ResultModel Insert(AppResourceImage info, object userid, bool isLog)
        {
            return AppResourceImageDAL.Insert(info, userid, isLog);
        }
        public static ResultModel Update(AppResourceImage info, object userid, bool isLog)
        {
            return AppResourceImageDAL.Update(info, userid, isLog);
        }
        #endregion 表 AppResourceImage 的静态方法
    }
}
