using System.Collections.Generic;
using WELVIVO.Framework.AuthEntity;
using WELVIVO.Framework.AuthDAL;
using WELVIVO.Framework.AuthUtility;

namespace WELVIVO.Framework.AuthBLL
{
    public class AppExtEndDEfinitionBLL
    {
        public static ResultModel Delete(object id, object userid, bool isLog)
        {
            return AppExtEndDEfinitionDAL.Delete(id, userid, isLog);
        }
        public static AppExtEndDEfinition Load(object id)
        {
            return AppExtEndDEfinitionDAL.Load(id);
        }
        public static IList<AppExtEndDEfinition> SelectList()
        {
            return AppExtEndDEfinitionDAL.SelectList();
        }

        public static ResultModel Insert(AppExtEndDEfinition info, object userid, bool isLog)
        {
            return AppExtEndDEfinitionDAL.Insert(info, userid, isLog);
        }

        public static ResultModel Update(AppExtEndDEfinition info, object userid, bool isLog)
        {
            return AppExtEndDEfinitionDAL.Update(info, userid, isLog);
        }
    }
}
