/*
 * Offers delete, load, list, insert and update for AppRoleUser records, each forwarding its
 * arguments to the matching AppRoleUserDAL method and returning the result as is. The class keeps
 * no state between calls.
 */
using System.Collections.Generic;
using WELVIVO.Framework.AuthEntity;
using WELVIVO.Framework.AuthDAL;
using WELVIVO.Framework.AuthUtility;

namespace WELVIVO.Framework.AuthBLL
{
    public class AppRoleUserBLL
    {
        public static ResultModel Delete(object id, object userid, bool isLog)
        {
            return AppRoleUserDAL.Delete(id, userid, isLog);
        }
        public static AppRoleUser Load(object id)
        {
            return AppRoleUserDAL.Load(id);
        }
        public static IList<AppRoleUser> SelectList()
        {
            return AppRoleUserDAL.SelectList();
        }

        /// <summary>
        /// Insert and Update pass info, userid and isLog unchanged; this layer checks none of them.
        /// </summary>
        public static ResultModel Insert(AppRoleUser info, object userid, bool isLog)
        {
            return AppRoleUserDAL.Insert(info, userid, isLog);
        }

        public static ResultModel Update(AppRoleUser info, object userid, bool isLog)
        {
            return AppRoleUserDAL.Update(info, userid, isLog);
        }
    }
}
