/*
 * Passes delete, load, list, insert and update requests for AppDatarule records straight to
 * AppDataruleDAL and returns whatever it yields, adding no validation or transformation. No state
 * is kept between calls, so they can be made in any order.
 */
using System.Collections.Generic;
using WELVIVO.Framework.AuthEntity;
using WELVIVO.Framework.AuthDAL;
using WELVIVO.Framework.AuthUtility;

namespace WELVIVO.Framework.AuthBLL
{
    public class AppDataruleBLL
    {
        /// <summary>
        /// The ruleid goes to the DAL unchecked, including null.
        /// </summary>
        public static ResultModel Delete(object ruleid, object userid, bool isLog)
        {
            return AppDataruleDAL.Delete(ruleid, userid, isLog);
        }
        public static AppDatarule Load(object ruleid)
        {
            return AppDataruleDAL.Load(ruleid);
        }
        public static IList<AppDatarule> SelectList()
        {
            return AppDataruleDAL.SelectList();
        }

        public static ResultModel Insert(AppDatarule info, object userid, bool isLog)
        {
            return AppDataruleDAL.Insert(info, userid, isLog);
        }

        public static ResultModel Update(AppDatarule info, object userid, bool isLog)
        {
            return AppDataruleDAL.Update(info, userid, isLog);
        }
    }
}
