/*
 * Passes delete, load, list, insert and update for AppLog records through to AppLogDAL and returns
 * what it gives back, adding no checks of its own. The class keeps no state between calls.
 */
using System.Collections.Generic;
using WELVIVO.Framework.AuthEntity;
using WELVIVO.Framework.AuthDAL;
using WELVIVO.Framework.AuthUtility;

namespace WELVIVO.Framework.AuthBLL
{
    public class AppLogBLL
    {
        public static ResultModel Delete(object id, object userid, bool isLog)
        {
            return AppLogDAL.Delete(id, userid, isLog);
        }
        public static AppLog Load(object id)
        {
            return AppLogDAL.Load(id);
        }
        public static IList<AppLog> SelectList()
        {
            return AppLogDAL.SelectList();
        }

        /// <summary>
        /// Insert and Update forward the info object unchanged; its fields are not checked at this
        /// layer.
        /// </summary>
        public static ResultModel Insert(AppLog info, object userid, bool isLog)
        {
            return AppLogDAL.Insert(info, userid, isLog);
        }

        public static ResultModel Update(AppLog info, object userid, bool isLog)
        {
            return AppLogDAL.Update(info, userid, isLog);
        }
    }
}
