/*
 * Wraps AppImageDAL with delete, load, list, insert and update for AppImage records; every method
 * passes its arguments through and returns the DAL's result unchanged. The class has no state, so
 * call order does not matter.
 */
using System.Collections.Generic;
using WELVIVO.Framework.AuthEntity;
using WELVIVO.Framework.AuthDAL;
using WELVIVO.Framework.AuthUtility;

namespace WELVIVO.Framework.AuthBLL
{
    public class AppImageBLL
    {
        /// <summary>
        /// The imageid is not checked here; null or unknown values go straight to the DAL.
        /// </summary>
        public static ResultModel Delete(object imageid, object userid, bool isLog)
        {
            return AppImageDAL.Delete(imageid, userid, isLog);
        }
        public static AppImage Load(object imageid)
        {
            return AppImageDAL.Load(imageid);
        }
        public static IList<AppImage> SelectList()
        {
            return AppImageDAL.SelectList();
        }

        public static ResultModel Insert(AppImage info, object userid, bool isLog)
        {
            return AppImageDAL.Insert(info, userid, isLog);
        }

        public static ResultModel Update(AppImage info, object userid, bool isLog)
        {
            return AppImageDAL.Update(info, userid, isLog);
        }
    }
}
