/*
 * Exposes static delete, load, list, insert and update for AppExtendDefinition records, each
 * delegating in one line to the matching AppExtendDefinitionDAL method and returning its result
 * without change. No validation happens here, and the class keeps no state between calls.
 */
using System.Collections.Generic;
using WELVIVO.Framework.AuthEntity;
using WELVIVO.Framework.AuthDAL;
using WELVIVO.Framework.AuthUtility;

namespace WELVIVO.Framework.AuthBLL
{
    public class AppExtendDefinitionBLL
    {
        public static ResultModel Delete(object id, object userid, bool isLog)
        {
            return AppExtendDefinitionDAL.Delete(id, userid, isLog);
        }
        public static AppExtendDefinition Load(object id)
        {
            return AppExtendDefinitionDAL.Load(id);
        }
        public static IList<AppExtendDefinition> SelectList()
        {
            return AppExtendDefinitionDAL.SelectList();
        }

        /// <summary>
        /// Insert and Update hand info through as is, so any required fields are enforced only in
        /// the DAL.
        /// </summary>
        public static ResultModel Insert(AppExtendDefinition info, object userid, bool isLog)
        {
            return AppExtendDefinitionDAL.Insert(info, userid, isLog);
        }

        public static ResultModel Update(AppExtendDefinition info, object userid, bool isLog)
        {
            return AppExtendDefinitionDAL.Update(info, userid, isLog);
        }
    }
}
