using System.Collections.Generic;
using WELVIVO.JWBST.JWBSTDAL;
using WELVIVO.JWBST.JWBSTEntity;
using Framework.Database;

using WELVIVO.Framework.AuthUtility;

namespace WELVIVO.JWBST.JWBSTBLL
{
    /// <summary>
    /// GmRecordBLL
    /// </summary>
    public class GmRecordBLL
    {
        public static WELVIVO.Framework.AuthUtility.ResultModel Delete(object gmid,object userid,bool isLog)
        {
             return GmRecordDAL.Delete(gmid,userid,isLog);
        }
        public static WELVIVO.JWBST.JWBSTEntity.GmRecord Load(object gmid)
        {
            return GmRecordDAL.Load(gmid);
        }
        public static IList<WELVIVO.JWBST.JWBSTEntity.GmRecord> SelectList()
        {
             return GmRecordDAL.SelectList();
        }
        public static WELVIVO.Framework.AuthUtility.ResultModel Insert(WELVIVO.JWBST.JWBSTEntity.GmRecord info,object userid,bool isLog)
        {
            return GmRecordDAL.Insert(info,userid,isLog);
        }
        public static WELVIVO.Framework.AuthUtility.ResultModel Update(WELVIVO.JWBST.JWBSTEntity.GmRecord info,object userid,bool isLog)
        {
            return GmRecordDAL.Update(info,userid,isLog);
        }
    }
}
