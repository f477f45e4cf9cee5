using System.Collections.Generic;
using WELVIVO.Framework.AuthEntity;
using WELVIVO.Framework.AuthDAL;
using WELVIVO.Framework.AuthUtility;

namespace WELVIVO.Framework.AuthBLL
{
    public class AppLocaLroLeRoLeBLL
    {
        public static ResultModel Delete(object id, object userid, bool isLog)
        {
            return AppLocaLroLeRoLeDAL.Delete(id, userid, isLog);
        }
        public static AppLocaLroLeRoLe Load(object id)
        {
            return AppLocaLroLeRoLeDAL.Load(id);
        }
        public static IList<AppLocaLroLeRoLe> SelectList()
        {
            return AppLocaLroLeRoLeDAL.SelectList();
        }

        public static ResultModel Insert(AppLocaLroLeRoLe info, object userid, bool isLog)
        {
            return AppLocaLroLeRoLeDAL.Insert(info, userid, isLog);
        }

        public static ResultModel Update(AppLocaLroLeRoLe info, object userid, bool isLog)
        {
            return AppLocaLroLeRoLeDAL.Update(info, userid, isLog);
        }
    }
}
