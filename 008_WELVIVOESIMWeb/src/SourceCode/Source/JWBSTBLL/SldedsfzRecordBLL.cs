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
             return SldedsfzRecordDAL.Delete(slid,userid,isLog);
        }
        public static WELVIVO.JWBST.JWBSTEntity.SldedsfzRecord Load(object slid)
        {
            return SldedsfzRecordDAL.Load(slid);
        }
        public static IList<WELVIVO.JWBST.JWBSTEntity.SldedsfzRecord> SelectList()
        {
             return SldedsfzRecordDAL.SelectList();
        }
        public static WELVIVO.Framework.AuthUtility.ResultModel Insert(WELVIVO.JWBST.JWBSTEntity.SldedsfzRecord info,object userid,bool isLog)
        {
            return SldedsfzRecordDAL.Insert(info,userid,isLog);
        }
        public static WELVIVO.Framework.AuthUtility.ResultModel Update(WELVIVO.JWBST.JWBSTEntity.SldedsfzRecord info,object userid,bool isLog)
        {
            return SldedsfzRecordDAL.Update(info,userid,isLog);
        }
    }
}
