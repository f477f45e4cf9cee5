using System.Collections.Generic;
using WELVIVO.Framework.AuthEntity;
using WELVIVO.Framework.AuthDAL;
using WELVIVO.Framework.AuthUtility;

namespace WELVIVO.Framework.AuthBLL
{
    public class AppLocaLroLeBLL
    {
        public static ResultModel Delete(object localroleid, object userid, bool isLog)
        {
            return AppLocaLroLeDAL.Delete(localroleid, userid, isLog);
        }
        public static AppLocaLroLe Load(object localroleid)
        {
            return AppLocaLroLeDAL.Load(localroleid);
        }
        public static IList<AppLocaLroLe> SelectList()
        {
            return AppLocaLroLeDAL.SelectList();
        }
        public static ResultModel Insert(AppLocaLroLe info, object userid, bool isLog)
        {
            return AppLocaLroLeDAL.Insert(info, userid, isLog);
        }

        public static ResultModel Update(AppLocaLroLe info, object userid, bool isLog)
        {
            return AppLocaLroLeDAL.Update(info, userid, isLog);
        }
    }
}
