/*
 * Offers delete, load, list, insert and update for AppLocalroleUser records, each a direct call to
 * the same-named AppLocalroleUserDAL method with its result returned unchanged. No validation or
 * state is kept here, so calls can come in any order.
 */
using System.Collections.Generic;
using WELVIVO.Framework.AuthEntity;
using WELVIVO.Framework.AuthDAL;
using WELVIVO.Framework.AuthUtility;

namespace WELVIVO.Framework.AuthBLL
{
    public class AppLocalroleUserBLL
    {
        /// <summary>
        /// The id reaches the DAL as given, null included, since nothing checks it here.
        /// </summary>
        public static ResultModel Delete(object id, object userid, bool isLog)
        {
            return AppLocalroleUserDAL.Delete(id, userid, isLog);
        }
        public static AppLocalroleUser Load(object id)
        {
            return AppLocalroleUserDAL.Load(id);
        }
        public static IList<AppLocalroleUser> SelectList()
        {
            return AppLocalroleUserDAL.SelectList();
        }

        public static ResultModel Insert(AppLocalroleUser info, object userid, bool isLog)
        {
            return AppLocalroleUserDAL.Insert(info, userid, isLog);
        }

        public static ResultModel Update(AppLocalroleUser info, object userid, bool isLog)
        {
            return AppLocalroleUserDAL.Update(info, userid, isLog);
        }
    }
}
