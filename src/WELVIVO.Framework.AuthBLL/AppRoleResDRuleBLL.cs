/*
 * Forwards delete, load, list, insert and update for AppRoleResDRule records to AppRoleResDRuleDAL
 * and returns each result unchanged. Nothing is validated or cached at this layer, and no state
 * ties one call to another.
 */
using System.Collections.Generic;
using WELVIVO.Framework.AuthEntity;
using WELVIVO.Framework.AuthDAL;
using WELVIVO.Framework.AuthUtility;

namespace WELVIVO.Framework.AuthBLL
{
    public class AppRoleResDRuleBLL
    {
        /// <summary>
        /// The id goes to the DAL unchecked, so a null or unknown value is handled only there.
        /// </summary>
        public static ResultModel Delete(object id, object userid, bool isLog)
        {
            return AppRoleResDRuleDAL.Delete(id, userid, isLog);
        }
        public static AppRoleResDRule Load(object id)
        {
            return AppRoleResDRuleDAL.Load(id);
        }
        public static IList<AppRoleResDRule> SelectList()
        {
            return AppRoleResDRuleDAL.SelectList();
        }

        public static ResultModel Insert(AppRoleResDRule info, object userid, bool isLog)
        {
            return AppRoleResDRuleDAL.Insert(info, userid, isLog);
        }

        public static ResultModel Update(AppRoleResDRule info, object userid, bool isLog)
        {
            return AppRoleResDRuleDAL.Update(info, userid, isLog);
        }
    }
}
