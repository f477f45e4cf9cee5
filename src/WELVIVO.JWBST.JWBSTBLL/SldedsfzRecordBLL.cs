/*
 * Provides static delete, load, list, insert and update for MsjHzSldedsfz records. Each method
 * forwards its arguments to the same-named MsjHzSldedsfzDAL method and returns that result
 * unchanged. Nothing is cached or validated at this level, and the isLog flag is only handed on.
 */
using System.Collections.Generic;
using WELVIVO.JWBST.JWBSTDAL;
using WELVIVO.JWBST.JWBSTEntity;
using Framework.Database;

using WELVIVO.Framework.AuthUtility;

namespace WELVIVO.JWBST.JWBSTBLL
{
    /// <summary>
    /// SldedsfzRecordBLL
    /// </summary>
    public class SldedsfzRecordBLL
    {
        public static WELVIVO.Framework.AuthUtility.ResultModel Delete(object slid,object userid,bool isLog)
        {
             return MsjHzSldedsfzDAL.Delete(slid,userid,isLog);
        }
        public static WELVIVO.JWBST.JWBSTEntity.MsjHzSldedsfz Load(object slid)
        {
            return MsjHzSldedsfzDAL.Load(slid);
        }
        public static IList<WELVIVO.JWBST.JWBSTEntity.MsjHzSldedsfz> SelectList()
        {
             return MsjHzSldedsfzDAL.SelectList();
        }
        public static WELVIVO.Framework.AuthUtility.ResultModel Insert(WELVIVO.JWBST.JWBSTEntity.MsjHzSldedsfz info,object userid,bool isLog)
        {
            return MsjHzSldedsfzDAL.Insert(info,userid,isLog);
        }
        /// <summary>
        /// The whole entity object is handed over, and the data layer decides which of its fields
        /// get written.
        /// </summary>
        public static WELVIVO.Framework.AuthUtility.ResultModel Update(WELVIVO.JWBST.JWBSTEntity.MsjHzSldedsfz info,object userid,bool isLog)
        {
            return MsjHzSldedsfzDAL.Update(info,userid,isLog);
        }
    }
}
