/*
 * Offers static delete, load, list, insert and update for AdminUserResourceWidgetrule records,
 * each a one-line call to the matching AdminUserResourceWidgetruleDAL method whose result is
 * returned as is. The class has no fields, so calls share nothing and need no order.
 */
using System.Collections.Generic;
using WELVIVO.Framework.AuthEntity;
using WELVIVO.Framework.AuthDAL;
using WELVIVO.Framework.AuthUtility;

namespace WELVIVO.Framework.AuthBLL
{
    public class AdminUserResourceWidgetruleBLL
    {
        public static ResultModel Delete(object id, object userid, bool isLog)
        {
            return AdminUserResourceWidgetruleDAL.Delete(id, userid, isLog);
        }
        public static AdminUserResourceWidgetrule Load(object id)
        {
            return AdminUserResourceWidgetruleDAL.Load(id);
        }
        public static IList<AdminUserResourceWidgetrule> SelectList()
        {
            return AdminUserResourceWidgetruleDAL.SelectList();
        }

        /// <summary>
        /// Insert and Update forward info, userid and isLog unchanged; any checks on info happen
        /// only in the DAL.
        /// </summary>
        public static ResultModel Insert(AdminUserResourceWidgetrule info, object userid, bool isLog)
        {
            return AdminUserResourceWidgetruleDAL.Insert(info, userid, isLog);
        }

        public static ResultModel Update(AdminUserResourceWidgetrule info, object userid, bool isLog)
        {
            return AdminUserResourceWidgetruleDAL.Update(info, userid, isLog);
        }
    }
}
