/*
 * Provides delete, load, list, insert and update for AppRoleResWRule records, each passing its
 * arguments straight to the same-named AppRoleResWRuleDAL method and returning what it yields. The
 * class holds no state and adds no checks.
 */
using System.Collections.Generic;
using WELVIVO.Framework.AuthEntity;
using WELVIVO.Framework.AuthDAL;
using WELVIVO.Framework.AuthUtility;

namespace WELVIVO.Framework.AuthBLL
{
    public class AppRoleResWRuleBLL
    {
        public static ResultModel Delete(object id, object userid, bool isLog)
        {
            return AppRoleResWRuleDAL.Delete(id, userid, isLog);
        }
        public static AppRoleResWRule Load(object id)
        {
            return AppRoleResWRuleDAL.Load(id);
        }
        public static IList<AppRoleResWRule> SelectList()
        {
            return AppRoleResWRuleDAL.SelectList();
        }

        /// <summary>
        /// Insert and Update hand info on as given; any rules on its fields are applied only in the
        /// DAL.
        /// </summary>
        public static ResultModel Insert(AppRoleResWRule info, object userid, bool isLog)
        {
            return AppRoleResWRuleDAL.Insert(info, userid, isLog);
        }

        public static ResultModel Update(AppRoleResWRule info, object userid, bool isLog)
        {
            return AppRoleResWRuleDAL.Update(info, userid, isLog);
        }
    }
}
