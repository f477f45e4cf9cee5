/*
 * Routes static delete, load, list, insert and update requests for MsjHzHkqy records to
 * HkqyDataAccess, whose name differs from the entity's. Arguments and results pass through
 * unchanged. No state lives in the class and no input is checked, so the correctness of keys and
 * entities rests on the data layer.
 */
using System.Collections.Generic;
using WELVIVO.JWBST.JWBSTDAL;
using WELVIVO.JWBST.JWBSTEntity;
using Framework.Database;

using WELVIVO.Framework.AuthUtility;

namespace WELVIVO.JWBST.JWBSTBLL
{
    /// <summary>
    /// HkqyRecordBLL
    /// </summary>
    public class HkqyRecordBLL
    {
        public static WELVIVO.Framework.AuthUtility.ResultModel Delete(object qyid,object userid,bool isLog)
        {
             return HkqyDataAccess.Delete(qyid,userid,isLog);
        }
        public static WELVIVO.JWBST.JWBSTEntity.MsjHzHkqy Load(object qyid)
        {
            return HkqyDataAccess.Load(qyid);
        }
        public static IList<WELVIVO.JWBST.JWBSTEntity.MsjHzHkqy> SelectList()
        {
             return HkqyDataAccess.SelectList();
        }
        /// <summary>
        /// The ResultModel from the data layer is returned as is, so callers must inspect it to
        /// learn whether the write succeeded.
        /// </summary>
        public static WELVIVO.Framework.AuthUtility.ResultModel Insert(WELVIVO.JWBST.JWBSTEntity.MsjHzHkqy info,object userid,bool isLog)
        {
            return HkqyDataAccess.Insert(info,userid,isLog);
        }
        public static WELVIVO.Framework.AuthUtility.ResultModel Update(WELVIVO.JWBST.JWBSTEntity.MsjHzHkqy info,object userid,bool isLog)
        {
            return HkqyDataAccess.Update(info,userid,isLog);
        }
    }
}
