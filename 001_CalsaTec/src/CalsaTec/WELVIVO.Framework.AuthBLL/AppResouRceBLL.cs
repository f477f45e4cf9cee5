using System.Collections.Generic;
using WELVIVO.Framework.AuthEntity;
using WELVIVO.Framework.AuthDAL;
using WELVIVO.Framework.AuthUtility;
using System.Data;

namespace WELVIVO.Framework.AuthBLL
{
    public class AppResouRceBLL
    {
        public static ResultModel Delete(object resid, object userid, bool isLog)
        {
            return AppResouRceDAL.Delete(resid, userid, isLog);
        }
        public static AppResouRce Load(object resid)
        {
            return AppResouRceDAL.Load(resid);
        }
        public static IList<AppResouRce> SelectList()
        {
            return AppResouRceDAL.SelectList();
        }
        public static DataTable SelectAllForDataTable()
        {
            return AppResouRceDAL.SelectAllForDataTable();
        }
        public static ResultModel Insert(AppResouRce info, object userid, bool isLog)
        {
            return AppResouRceDAL.Insert(info, userid, isLog);
        }

        public static ResultModel Update(AppResouRce info, object userid, bool isLog)
        {
            return AppResouRceDAL.Update(info, userid, isLog);
        }
    }
}
