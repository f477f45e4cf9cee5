/*
 * Forwards delete, load, list, insert and update for AdminUserResource records to
 * AdminUserResourceDAL, passing each argument through and returning the DAL's result unchanged.
 * Nothing is validated, cached or logged at this layer, and no state links one call to the next.
 */
using System.Collections.Generic;
using WELVIVO.Framework.AuthEntity;
using WELVIVO.Framework.AuthDAL;
using WELVIVO.Framework.AuthUtility;

namespace WELVIVO.Framework.AuthBLL
{
    public class AdminUserResourceBLL
    {
        /// <summary>
        /// A null or unknown id is passed on as given, with no check here.
        /// </summary>
        public static ResultModel Delete(object id, object userid, bool isLog)
        {
            return AdminUserResourceDAL.Delete(id, userid, isLog);
        }
        public static AdminUserResource Load(object id)
        {
            return AdminUserResourceDAL.Load(id);
        }
        public static IList<AdminUserResource> SelectList()
        {
            return AdminUserResourceDAL.SelectList();
        }

        public static ResultModel Insert(AdminUserResource info, object userid, bool isLog)
        {
            return AdminUserResourceDAL.Insert(info, userid, isLog);
        }

        public static ResultModel Update(AdminUserResource info, object userid, bool isLog)
        {
            return AdminUserResourceDAL.Update(info, userid, isLog);
        }
    }
}
