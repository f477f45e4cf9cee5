/*
 * Forwards delete, load and insert of AppLogLogin records to AppLogLoginDAL; unlike the other
 * wrappers these take no userid or isLog, and Insert returns a plain object rather than a
 * ResultModel.
 */
using WELVIVO.Framework.AuthEntity;
using WELVIVO.Framework.AuthDAL;
using WELVIVO.Framework.AuthUtility;

namespace WELVIVO.Framework.AuthBLL
{
    public class AppLogLoginBLL
    {
        public static ResultModel Delete(object _id)
        {
            return AppLogLoginDAL.Delete(_id);
        }
        public static AppLogLogin Load(object _id)
        {
            return AppLogLoginDAL.Load(_id);
        }
        public static object Insert(AppLogLogin info)
        {
            return AppLogLoginDAL.Insert(info);
        }
    }
}
