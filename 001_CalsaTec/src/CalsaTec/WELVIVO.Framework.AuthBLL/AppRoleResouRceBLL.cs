using System.Collections.Generic;
using WELVIVO.Framework.AuthEntity;
using WELVIVO.Framework.AuthDAL;
using WELVIVO.Framework.AuthUtility;

namespace WELVIVO.Framework.AuthBLL
{
    public class AppRoleResouRceBLL
    {
        public static ResultModel Delete(object id, object userid, bool isLog)
        {
            return AppRoleResouRceDAL.Delete(id, userid, isLog);
        }
        public static AppRoleResouRce Load(object id)
        {
            return AppRoleResouRceDAL.Load(id);
        }
        public static IList<AppRoleResouRce> SelectList()
        {
            return AppRoleResouRceDAL.SelectList();
        }

        public static ResultModel Insert(AppRoleResouRce info, object userid, bool isLog)
        {
            return AppRoleResouRceDAL.Insert(info, userid, isLog);
        }

        public static ResultModel Update(AppRoleResouRce info, object userid, bool isLog)
        {
            return AppRoleResouRceDAL.Update(info, userid, isLog);
        }
    }
}
