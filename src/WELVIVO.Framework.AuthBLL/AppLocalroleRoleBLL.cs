/*
 * Forwards delete, load, list, insert and update for AppLocalroleRole records to the matching
 * AppLocalroleRoleDAL methods and returns their results untouched. The class holds no fields, so
 * calls are independent and need no order.
 */
using System.Collections.Generic;
using WELVIVO.Framework.AuthEntity;
using WELVIVO.Framework.AuthDAL;
using WELVIVO.Framework.AuthUtility;

namespace WELVIVO.Framework.AuthBLL
{
    public class AppLocalroleRoleBLL
    {
        public static ResultModel Delete(object id, object userid, bool isLog)
        {
            return AppLocalroleRoleDAL.Delete(id, userid, isLog);
        }
        public static AppLocalroleRole Load(object id)
        {
            return AppLocalroleRoleDAL.Load(id);
        }
        public static IList<AppLocalroleRole> SelectList()
        {
            return AppLocalroleRoleDAL.SelectList();
        }

        /// <summary>
        /// Insert and Update pass info, userid and isLog on as received; any rules on info live in
        /// the DAL.
        /// </summary>
        public static ResultModel Insert(AppLocalroleRole info, object userid, bool isLog)
        {
            return AppLocalroleRoleDAL.Insert(info, userid, isLog);
        }

        public static ResultModel Update(AppLocalroleRole info, object userid, bool isLog)
        {
            return AppLocalroleRoleDAL.Update(info, userid, isLog);
        }
    }
}
