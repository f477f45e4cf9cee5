/*
 * Exposes delete, load, list, insert and update for AppResource records, plus a second listing
 * that returns a DataTable instead of typed objects. Each method forwards its arguments to the
 * matching AppResourceDAL method and returns the result unchanged. The class keeps no state.
 */
using System.Collections.Generic;
using WELVIVO.Framework.AuthEntity;
using WELVIVO.Framework.AuthDAL;
using WELVIVO.Framework.AuthUtility;
using System.Data;

namespace WELVIVO.Framework.AuthBLL
{
    public class AppResourceBLL
    {
        public static ResultModel Delete(object resid, object userid, bool isLog)
        {
            return AppResourceDAL.Delete(resid, userid, isLog);
        }
        public static AppResource Load(object resid)
        {
            return AppResourceDAL.Load(resid);
        }
        public static IList<AppResource> SelectList()
        {
            return AppResourceDAL.SelectList();
        }
        /// <summary>
        /// Returns a System.Data DataTable straight from AppResourceDAL rather than a typed list;
        /// its columns are whatever that DAL fills in.
        /// </summary>
        public static DataTable SelectAllForDataTable()
        {
            return AppResourceDAL.SelectAllForDataTable();
        }
        public static ResultModel Insert(AppResource info, object userid, bool isLog)
        {
            return AppResourceDAL.Insert(info, userid, isLog);
        }

        public static ResultModel Update(AppResource info, object userid, bool isLog)
        {
            return AppResourceDAL.Update(info, userid, isLog);
        }
    }
}
