/*
 * Passes delete, load, list, insert and update for EntUserStation records straight to
 * EntUserStationDAL and returns each result unchanged. Nothing is validated or cached here, and no
 * state ties one call to the next, so call order does not matter.
 */
using System.Collections.Generic;
using WELVIVO.Framework.AuthEntity;
using WELVIVO.Framework.AuthDAL;
using WELVIVO.Framework.AuthUtility;

namespace WELVIVO.Framework.AuthBLL
{
    public class EntUserStationBLL
    {
        /// <summary>
        /// A null or unknown id is passed on to the DAL as given, with no check at this layer.
        /// </summary>
        public static ResultModel Delete(object id, object userid, bool isLog)
        {
            return EntUserStationDAL.Delete(id, userid, isLog);
        }
        public static EntUserStation Load(object id)
        {
            return EntUserStationDAL.Load(id);
        }
        public static IList<EntUserStation> SelectList()
        {
            return EntUserStationDAL.SelectList();
        }

        public static ResultModel Insert(EntUserStation info, object userid, bool isLog)
        {
            return EntUserStationDAL.Insert(info, userid, isLog);
        }

        public static ResultModel Update(EntUserStation info, object userid, bool isLog)
        {
            return EntUserStationDAL.Update(info, userid, isLog);
        }
    }
}
