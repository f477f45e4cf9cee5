/*
 * Gives delete, load, list, insert and update for AppLocalrole records by forwarding each call and
 * its arguments to AppLocalroleDAL and returning the result as is. No checks, caching or shared
 * state exist at this layer.
 */
using System.Collections.Generic;
using WELVIVO.Framework.AuthEntity;
using WELVIVO.Framework.AuthDAL;
using WELVIVO.Framework.AuthUtility;

namespace WELVIVO.Framework.AuthBLL
{
    public class AppLocalroleBLL
    {
        /// <summary>
        /// A null or unknown localroleid is passed on unchanged, with no check made here.
        /// </summary>
        public static ResultModel Delete(object localroleid, object userid, bool isLog)
        {
            return AppLocalroleDAL.Delete(localroleid, userid, isLog);
        }
        public static AppLocalrole Load(object localroleid)
        {
            return AppLocalroleDAL.Load(localroleid);
        }
        public static IList<AppLocalrole> SelectList()
        {
            return AppLocalroleDAL.SelectList();
        }
        public static ResultModel Insert(AppLocalrole info, object userid, bool isLog)
        {
            return AppLocalroleDAL.Insert(info, userid, isLog);
        }

        public static ResultModel Update(AppLocalrole info, object userid, bool isLog)
        {
            return AppLocalroleDAL.Update(info, userid, isLog);
        }
    }
}
