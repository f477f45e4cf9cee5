using System.Collections.Generic;
using WELVIVO.Framework.AuthEntity;
using WELVIVO.Framework.AuthDAL;
using WELVIVO.Framework.AuthUtility;

namespace WELVIVO.Framework.AuthBLL
{
    public class AdminUserResoURceBLL
    {
        public static ResultModel Delete(object id, object userid, bool isLog)
        {
            return AdminUserResoURceDAL.Delete(id, userid, isLog);
        }
        public static AdminUserResoURce Load(object id)
        {
            return AdminUserResoURceDAL.Load(id);
        }
        public static IList<AdminUserResoURce> SelectList()
        {
            return AdminUserResoURceDAL.SelectList();
        }

        public static ResultModel Insert(AdminUserResoURce info, object userid, bool isLog)
        {
            return AdminUserResoURceDAL.Insert(info, userid, isLog);
        }

        public static ResultModel Update(AdminUserResoURce info, object userid, bool isLog)
        {
            return AdminUserResoURceDAL.Update(info, userid, isLog);
        }
    }
}
