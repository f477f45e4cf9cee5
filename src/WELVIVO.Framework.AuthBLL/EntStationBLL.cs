/*
 * Gives delete, load, list, insert and update for EntStation records, each a one-line call to the
 * same-named EntStationDAL method with its result returned unchanged. The class holds no state and
 * adds no checks.
 */
using System.Collections.Generic;
using WELVIVO.Framework.AuthEntity;
using WELVIVO.Framework.AuthDAL;
using WELVIVO.Framework.AuthUtility;

namespace WELVIVO.Framework.AuthBLL
{
    public class EntStationBLL
    {
        public static ResultModel Delete(object stationid, object userid, bool isLog)
        {
            return EntStationDAL.Delete(stationid, userid, isLog);
        }
        public static EntStation Load(object stationid)
        {
            return EntStationDAL.Load(stationid);
        }
        public static IList<EntStation> SelectList()
        {
            return EntStationDAL.SelectList();
        }

        /// <summary>
        /// Insert and Update forward info as is; its fields are checked, if at all, only in the
        /// DAL.
        /// </summary>
        public static ResultModel Insert(EntStation info, object userid, bool isLog)
        {
            return EntStationDAL.Insert(info, userid, isLog);
        }

        public static ResultModel Update(EntStation info, object userid, bool isLog)
        {
            return EntStationDAL.Update(info, userid, isLog);
        }
    }
}
