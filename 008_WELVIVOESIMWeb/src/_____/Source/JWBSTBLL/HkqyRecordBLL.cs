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
             return HkqyRecordDAL.Delete(qyid,userid,isLog);
        }
        public static WELVIVO.JWBST.JWBSTEntity.HkqyRecord Load(object qyid)
        {
            return HkqyRecordDAL.Load(qyid);
        }
        public static IList<WELVIVO.JWBST.JWBSTEntity.HkqyRecord> SelectList()
        {
             return HkqyRecordDAL.SelectList();
        }
        public static WELVIVO.Framework.AuthUtility.ResultModel Insert(WELVIVO.JWBST.JWBSTEntity.HkqyRecord info,object userid,bool isLog)
        {
            return HkqyRecordDAL.Insert(info,userid,isLog);
        }
        public static WELVIVO.Framework.AuthUtility.ResultModel Update(WELVIVO.JWBST.JWBSTEntity.HkqyRecord info,object userid,bool isLog)
        {
            return HkqyRecordDAL.Update(info,userid,isLog);
        }
    }
}
