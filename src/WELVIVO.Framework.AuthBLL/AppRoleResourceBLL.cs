/*
 * Passes delete, load, list, insert and update for AppRoleResource records through to
 * AppRoleResourceDAL and returns its results unchanged. No checks, caching or shared state exist
 * here, so the calls can be made in any order.
 */
using System.Collections.Generic;
using WELVIVO.Framework.AuthEntity;
using WELVIVO.Framework.AuthDAL;
using WELVIVO.Framework.AuthUtility;

namespace WELVIVO.Framework.AuthBLL
{
    public class AppRoleResourceBLL
    {
        /// <summary>
        /// A null or unknown id is not caught here and reaches the DAL as given.
        /// </summary>
        public static ResultModel Delete(object id, object userid, bool isLog)
        {
            return AppRoleResourceDAL.Delete(id, userid, isLog);
        }
        public static AppRoleResource Load(object id)
        {
            return AppRoleResourceDAL.Load(id);
        }
        public static IList<AppRoleResource> SelectList()
        {
            return AppRoleResourceDAL.SelectList();
        }

        public static ResultModel Insert(AppRoleResource info, object userid, bool isLog)
        {
            return AppRoleResourceDAL.Insert(info, userid, isLog);
        }

        public static ResultModel Update(AppRoleResource info, object userid, bool isLog)
        {
            return AppRoleResourceDAL.Update(info, userid, isLog);
        }
    }
}
