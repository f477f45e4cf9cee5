using System.Collections.Generic;
using WELVIVO.Framework.AuthEntity;
using WELVIVO.Framework.AuthDAL;
using WELVIVO.Framework.AuthUtility;

namespace WELVIVO.Framework.AuthBLL
{
    public class AdminResouRceBLL
    {
        public static ResultModel Delete(object resid, object userid, bool isLog)
        {
            return AdminResouRceDAL.Delete(resid, userid, isLog);
        }
        public static AdminResouRce Load(object resid)
        {
            return AdminResouRceDAL.Load(resid);
        }
        public static IList<AdminResouRce> SelectList()
        {
            return AdminResouRceDAL.SelectList();
        }

        public static ResultModel Insert(AdminResouRce info, object userid, bool isLog)
        {
            return AdminResouRceDAL.Insert(info, userid, isLog);
        }

        public static ResultModel Update(AdminResouRce info, object userid, bool isLog)
        {
            return AdminResouRceDAL.Update(info, userid, isLog);
        }
    }
}
