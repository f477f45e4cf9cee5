/*
 * Exposes delete, load, list, insert and update for AdminDatarule records as static methods that
 * each pass their arguments unchanged to the matching AdminDataruleDAL method and return its
 * result. The class holds no state, so the calls need no set order.
 */
using System.Collections.Generic;
using WELVIVO.Framework.AuthEntity;
using WELVIVO.Framework.AuthDAL;
using WELVIVO.Framework.AuthUtility;

namespace WELVIVO.Framework.AuthBLL
{
    public class AdminDataruleBLL
    {
        /// <summary>
        /// The ruleid is not checked here, so a null or unknown value reaches the DAL exactly as
        /// given.
        /// </summary>
        public static ResultModel Delete(object ruleid, object userid, bool isLog)
        {
            return AdminDataruleDAL.Delete(ruleid, userid, isLog);
        }
        public static AdminDatarule Load(object ruleid)
        {
            return AdminDataruleDAL.Load(ruleid);
        }
        public static IList<AdminDatarule> SelectList()
        {
            return AdminDataruleDAL.SelectList();
        }
        public static ResultModel Insert(AdminDatarule info, object userid, bool isLog)
        {
            return AdminDataruleDAL.Insert(info, userid, isLog);
        }

        public static ResultModel Update(AdminDatarule info, object userid, bool isLog)
        {
            return AdminDataruleDAL.Update(info, userid, isLog);
        }
    }
}
