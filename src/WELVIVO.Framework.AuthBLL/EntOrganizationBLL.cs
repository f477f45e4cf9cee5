/*
 * Exposes delete, load, list, insert and update for EntOrganization records as static methods that
 * pass their arguments unchanged to the matching EntOrganizationDAL method and return its result.
 * Nothing is checked or shared between calls at this layer.
 */
using System.Collections.Generic;
using WELVIVO.Framework.AuthEntity;
using WELVIVO.Framework.AuthDAL;
using WELVIVO.Framework.AuthUtility;

namespace WELVIVO.Framework.AuthBLL
{
    public class EntOrganizationBLL
    {
        /// <summary>
        /// The orgnaid is not checked here, so a null or unknown value reaches the DAL as given.
        /// </summary>
        public static ResultModel Delete(object orgnaid, object userid, bool isLog)
        {
            return EntOrganizationDAL.Delete(orgnaid, userid, isLog);
        }
        public static EntOrganization Load(object orgnaid)
        {
            return EntOrganizationDAL.Load(orgnaid);
        }
        public static IList<EntOrganization> SelectList()
        {
            return EntOrganizationDAL.SelectList();
        }

        public static ResultModel Insert(EntOrganization info, object userid, bool isLog)
        {
            return EntOrganizationDAL.Insert(info, userid, isLog);
        }

        public static ResultModel Update(EntOrganization info, object userid, bool isLog)
        {
            return EntOrganizationDAL.Update(info, userid, isLog);
        }
    }
}
