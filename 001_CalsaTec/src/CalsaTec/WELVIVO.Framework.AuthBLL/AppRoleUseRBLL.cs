using System.Collections.Generic;
using WELVIVO.Framework.AuthEntity;
using WELVIVO.Framework.AuthDAL;
using WELVIVO.Framework.AuthUtility;

namespace WELVIVO.Framework.AuthBLL
{
    public class AppRoleUseRBLL
    {
        public static ResultModel Delete(object id, object userid, bool isLog)
        {
            return AppRoleUseRDAL.Delete(id, userid, isLog);
        }
        public static AppRoleUseR Load(object id)
        {
            return AppRoleUseRDAL.Load(id);
        }
        public static IList<AppRoleUseR> SelectList()
        {
            return AppRoleUseRDAL.SelectList();
        }

        public static ResultModel Insert(AppRoleUseR info, object userid, bool isLog)
        {
            return AppRoleUseRDAL.Insert(info, userid, isLog);
        }

        public static ResultModel Update(AppRoleUseR info, object userid, bool isLog)
        {
            return AppRoleUseRDAL.Update(info, userid, isLog);
        }
    }
}
