using System.Collections.Generic;
using WELVIVO.Framework.AuthEntity;
using WELVIVO.Framework.AuthDAL;
using WELVIVO.Framework.AuthUtility;

namespace WELVIVO.Framework.AuthBLL
{
    public class AdminUserResoURceWidgetRUleBLL
    {
        public static ResultModel Delete(object id, object userid, bool isLog)
        {
            return AdminUserResoURceWidgetRUleDAL.Delete(id, userid, isLog);
        }
        public static AdminUserResoURceWidgetRUle Load(object id)
        {
            return AdminUserResoURceWidgetRUleDAL.Load(id);
        }
        public static IList<AdminUserResoURceWidgetRUle> SelectList()
        {
            return AdminUserResoURceWidgetRUleDAL.SelectList();
        }

        public static ResultModel Insert(AdminUserResoURceWidgetRUle info, object userid, bool isLog)
        {
            return AdminUserResoURceWidgetRUleDAL.Insert(info, userid, isLog);
        }

        public static ResultModel Update(AdminUserResoURceWidgetRUle info, object userid, bool isLog)
        {
            return AdminUserResoURceWidgetRUleDAL.Update(info, userid, isLog);
        }
    }
}
