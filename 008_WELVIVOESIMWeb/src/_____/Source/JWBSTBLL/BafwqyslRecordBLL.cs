using System.Collections.Generic;
using WELVIVO.JWBST.JWBSTDAL;
using WELVIVO.JWBST.JWBSTEntity;
using Framework.Database;

using WELVIVO.Framework.AuthUtility;

namespace WELVIVO.JWBST.JWBSTBLL
{
    /// <summary>
    /// BafwqyslRecordBLL
    /// </summary>
    public class BafwqyslRecordBLL
    {
        public static WELVIVO.Framework.AuthUtility.ResultModel Delete(object qyid,object userid,bool isLog)
        {
             return BafwqyslRecordDAL.Delete(qyid,userid,isLog);
        }
        public static WELVIVO.JWBST.JWBSTEntity.BafwqyslRecord Load(object qyid)
        {
            return BafwqyslRecordDAL.Load(qyid);
        }
        public static IList<WELVIVO.JWBST.JWBSTEntity.BafwqyslRecord> SelectList()
        {
             return BafwqyslRecordDAL.SelectList();
        }
        public static WELVIVO.Framework.AuthUtility.ResultModel Insert(WELVIVO.JWBST.JWBSTEntity.BafwqyslRecord info,object userid,bool isLog)
        {
            return BafwqyslRecordDAL.Insert(info,userid,isLog);
        }
        public static WELVIVO.Framework.AuthUtility.ResultModel Update(WELVIVO.JWBST.JWBSTEntity.BafwqyslRecord info,object userid,bool isLog)
        {
            return BafwqyslRecordDAL.Update(info,userid,isLog);
        }
    }
}
