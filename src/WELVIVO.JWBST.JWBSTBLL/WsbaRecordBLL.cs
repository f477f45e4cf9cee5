/*
 * Forwards static delete, load, list, insert and update for MsjWjWsba records to MsjWjWsbaDAL, one
 * call per method, returning each result unchanged. The class holds no state and performs no
 * checks, so every rule about keys and entities lives in the data layer.
 */
using System.Collections.Generic;
using WELVIVO.JWBST.JWBSTDAL;
using WELVIVO.JWBST.JWBSTEntity;
using Framework.Database;

using WELVIVO.Framework.AuthUtility;

namespace WELVIVO.JWBST.JWBSTBLL
{
    /// <summary>
    /// WsbaRecordBLL
    /// </summary>
    public class WsbaRecordBLL
    {
        /// <summary>
        /// The dwid key is typed object and passed on unconverted. YlcsbaRecordBLL uses the same
        /// key name for a different entity.
        /// </summary>
        public static WELVIVO.Framework.AuthUtility.ResultModel Delete(object dwid,object userid,bool isLog)
        {
             return MsjWjWsbaDAL.Delete(dwid,userid,isLog);
        }
        public static WELVIVO.JWBST.JWBSTEntity.MsjWjWsba Load(object dwid)
        {
            return MsjWjWsbaDAL.Load(dwid);
        }
        public static IList<WELVIVO.JWBST.JWBSTEntity.MsjWjWsba> SelectList()
        {
             return MsjWjWsbaDAL.SelectList();
        }
        public static WELVIVO.Framework.AuthUtility.ResultModel Insert(WELVIVO.JWBST.JWBSTEntity.MsjWjWsba info,object userid,bool isLog)
        {
            return MsjWjWsbaDAL.Insert(info,userid,isLog);
        }
        public static WELVIVO.Framework.AuthUtility.ResultModel Update(WELVIVO.JWBST.JWBSTEntity.MsjWjWsba info,object userid,bool isLog)
        {
            return MsjWjWsbaDAL.Update(info,userid,isLog);
        }
    }
}
