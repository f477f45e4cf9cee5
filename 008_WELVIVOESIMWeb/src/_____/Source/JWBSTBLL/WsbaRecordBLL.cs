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
        public static WELVIVO.Framework.AuthUtility.ResultModel Delete(object dwid,object userid,bool isLog)
        {
             return WsbaRecordDAL.Delete(dwid,userid,isLog);
        }
        public static WELVIVO.JWBST.JWBSTEntity.WsbaRecord Load(object dwid)
        {
            return WsbaRecordDAL.Load(dwid);
        }
        public static IList<WELVIVO.JWBST.JWBSTEntity.WsbaRecord> SelectList()
        {
             return WsbaRecordDAL.SelectList();
        }
        public static WELVIVO.Framework.AuthUtility.ResultModel Insert(WELVIVO.JWBST.JWBSTEntity.WsbaRecord info,object userid,bool isLog)
        {
            return WsbaRecordDAL.Insert(info,userid,isLog);
        }
        public static WELVIVO.Framework.AuthUtility.ResultModel Update(WELVIVO.JWBST.JWBSTEntity.WsbaRecord info,object userid,bool isLog)
        {
            return WsbaRecordDAL.Update(info,userid,isLog);
        }
    }
}
