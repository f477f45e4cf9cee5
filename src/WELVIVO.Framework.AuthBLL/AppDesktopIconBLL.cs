/*
 * Provides delete, load, list, insert and update for AppDesktopIcon records, each forwarding its
 * arguments to the same-named AppDesktopIconDAL method and returning that result unchanged. The
 * class holds no state and performs no checks of its own.
 */
using System.Collections.Generic;
using WELVIVO.Framework.AuthEntity;
using WELVIVO.Framework.AuthDAL;
using WELVIVO.Framework.AuthUtility;

namespace WELVIVO.Framework.AuthBLL
{
    public class AppDesktopIconBLL
    {
        /// <summary>
        /// An id of null or of an unknown record is not caught here and reaches the DAL as given.
        /// </summary>
        public static ResultModel Delete(object id, object userid, bool isLog)
        {
            return AppDesktopIconDAL.Delete(id, userid, isLog);
        }
        public static AppDesktopIcon Load(object id)
        {
            return AppDesktopIconDAL.Load(id);
        }
        public static IList<AppDesktopIcon> SelectList()
        {
            return AppDesktopIconDAL.SelectList();
        }
        public static ResultModel Insert(AppDesktopIcon info, object userid, bool isLog)
        {
            return AppDesktopIconDAL.Insert(info, userid, isLog);
        }

        public static ResultModel Update(AppDesktopIcon info, object userid, bool isLog)
        {
            return AppDesktopIconDAL.Update(info, userid, isLog);
        }
    }
}
