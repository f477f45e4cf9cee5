/*
 * Forwards delete, load, list, insert and update for AppWidgetrule records to AppWidgetruleDAL and
 * returns whatever it gives back, with no validation or transformation. No fields are kept, so the
 * calls need no order.
 */
using System.Collections.Generic;
using WELVIVO.Framework.AuthEntity;
using WELVIVO.Framework.AuthDAL;
using WELVIVO.Framework.AuthUtility;

namespace WELVIVO.Framework.AuthBLL
{
    public class AppWidgetruleBLL
    {
        /// <summary>
        /// The ruleid is handed on exactly as received, null included, with no check here.
        /// </summary>
        public static ResultModel Delete(object ruleid, object userid, bool isLog)
        {
            return AppWidgetruleDAL.Delete(ruleid, userid, isLog);
        }
        public static AppWidgetrule Load(object ruleid)
        {
            return AppWidgetruleDAL.Load(ruleid);
        }
        public static IList<AppWidgetrule> SelectList()
        {
            return AppWidgetruleDAL.SelectList();
        }

        public static ResultModel Insert(AppWidgetrule info, object userid, bool isLog)
        {
            return AppWidgetruleDAL.Insert(info, userid, isLog);
        }

        public static ResultModel Update(AppWidgetrule info, object userid, bool isLog)
        {
            return AppWidgetruleDAL.Update(info, userid, isLog);
        }
    }
}
