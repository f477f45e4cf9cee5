/*
 * Gives static delete, load, list, insert and update calls for AdminResource records, each
 * forwarding its arguments to the same-named AdminResourceDAL method and returning that result
 * with no checks or changes. No state is shared between calls.
 */
using System.Collections.Generic;
using WELVIVO.Framework.AuthEntity;
using WELVIVO.Framework.AuthDAL;
using WELVIVO.Framework.AuthUtility;

namespace WELVIVO.Framework.AuthBLL
{
    public class AdminResourceBLL
    {
        public static ResultModel Delete(object resid, object userid, bool isLog)
        {
            return AdminResourceDAL.Delete(resid, userid, isLog);
        }
        public static AdminResource Load(object resid)
        {
            return AdminResourceDAL.Load(resid);
        }
        public static IList<AdminResource> SelectList()
        {
            return AdminResourceDAL.SelectList();
        }

        /// <summary>
        /// Insert and Update hand the whole info object to the DAL, so any field rules live there,
        /// not here.
        /// </summary>
        public static ResultModel Insert(AdminResource info, object userid, bool isLog)
        {
            return AdminResourceDAL.Insert(info, userid, isLog);
        }

        public static ResultModel Update(AdminResource info, object userid, bool isLog)
        {
            return AdminResourceDAL.Update(info, userid, isLog);
        }
    }
}
