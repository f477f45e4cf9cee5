/*
 * Provides static delete, load, list, insert and update for TbBstSmsSend records by forwarding
 * each call to the same-named TbBstSmsSendDAL method and returning its result unchanged. The class
 * keeps no state, checks nothing and sends nothing itself; it only forwards to the data layer.
 */
using System.Collections.Generic;
using WELVIVO.JWBST.JWBSTDAL;
using WELVIVO.JWBST.JWBSTEntity;
using Framework.Database;

using WELVIVO.Framework.AuthUtility;

namespace WELVIVO.JWBST.JWBSTBLL
{
    /// <summary>
    /// TbBstSmsSendBLL
    /// </summary>
    public class TbBstSmsSendBLL
    {
        /// <summary>
        /// The pkguid key is typed object and forwarded without conversion.
        /// </summary>
        public static WELVIVO.Framework.AuthUtility.ResultModel Delete(object pkguid,object userid,bool isLog)
        {
             return TbBstSmsSendDAL.Delete(pkguid,userid,isLog);
        }
        public static WELVIVO.JWBST.JWBSTEntity.TbBstSmsSend Load(object pkguid)
        {
            return TbBstSmsSendDAL.Load(pkguid);
        }
        public static IList<WELVIVO.JWBST.JWBSTEntity.TbBstSmsSend> SelectList()
        {
             return TbBstSmsSendDAL.SelectList();
        }
        public static WELVIVO.Framework.AuthUtility.ResultModel Insert(WELVIVO.JWBST.JWBSTEntity.TbBstSmsSend info,object userid,bool isLog)
        {
            return TbBstSmsSendDAL.Insert(info,userid,isLog);
        }
        public static WELVIVO.Framework.AuthUtility.ResultModel Update(WELVIVO.JWBST.JWBSTEntity.TbBstSmsSend info,object userid,bool isLog)
        {
            return TbBstSmsSendDAL.Update(info,userid,isLog);
        }
    }
}
