using System.Collections.Generic;
using WELVIVO.Framework.AuthEntity;
using WELVIVO.Framework.AuthDAL;
using WELVIVO.Framework.AuthUtility;

namespace WELVIVO.Framework.AuthBLL
{
    public class EntOrganizatiOnBLL
    {
        public static ResultModel Delete(object orgnaid, object userid, bool isLog)
        {
            return EntOrganizatiOnDAL.Delete(orgnaid, userid, isLog);
        }
        public static EntOrganizatiOn Load(object orgnaid)
        {
            return EntOrganizatiOnDAL.Load(orgnaid);
        }
        public static IList<EntOrganizatiOn> SelectList()
        {
            return EntOrganizatiOnDAL.SelectList();
        }

        public static ResultModel Insert(EntOrganizatiOn info, object userid, bool isLog)
        {
            return EntOrganizatiOnDAL.Insert(info, userid, isLog);
        }

        public static ResultModel Update(EntOrganizatiOn info, object userid, bool isLog)
        {
            return EntOrganizatiOnDAL.Update(info, userid, isLog);
        }
    }
}
