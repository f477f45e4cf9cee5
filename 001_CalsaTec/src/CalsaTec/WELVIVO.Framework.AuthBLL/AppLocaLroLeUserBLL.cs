using System.Collections.Generic;
using WELVIVO.Framework.AuthEntity;
using WELVIVO.Framework.AuthDAL;
using WELVIVO.Framework.AuthUtility;

namespace WELVIVO.Framework.AuthBLL
{
    public class AppLocaLroLeUserBLL
    {
        public static ResultModel Delete(object id, object userid, bool isLog)
        {
            return AppLocaLroLeUserDAL.Delete(id, userid, isLog);
        }
        public static AppLocaLroLeUser Load(object id)
        {
            return AppLocaLroLeUserDAL.Load(id);
        }
        public static IList<AppLocaLroLeUser> SelectList()
        {
            return AppLocaLroLeUserDAL.SelectList();
        }

        public static ResultModel Insert(AppLocaLroLeUser info, object userid, bool isLog)
        {
            return AppLocaLroLeUserDAL.Insert(info, userid, isLog);
        }

        public static ResultModel Update(AppLocaLroLeUser info, object userid, bool isLog)
        {
            return AppLocaLroLeUserDAL.Update(info, userid, isLog);
        }
    }
}
