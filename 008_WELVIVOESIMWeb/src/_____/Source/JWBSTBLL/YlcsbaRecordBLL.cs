using System.Collections.Generic;
using WELVIVO.JWBST.JWBSTDAL;
using WELVIVO.JWBST.JWBSTEntity;
using Framework.Database;

using WELVIVO.Framework.AuthUtility;

namespace WELVIVO.JWBST.JWBSTBLL
{
    /// <summary>
    /// YlcsbaRecordBLL
    /// </summary>
    public class YlcsbaRecordBLL
    {
        public static WELVIVO.Framework.AuthUtility.ResultModel Delete(object dwid,object userid,bool isLog)
        {
             return YlcsbaRecordDAL.Delete(dwid,userid,isLog);
        }
        public static WELVIVO.JWBST.JWBSTEntity.YlcsbaRecord Load(object dwid)
        {
            return YlcsbaRecordDAL.Load(dwid);
        }
        public static IList<WELVIVO.JWBST.JWBSTEntity.YlcsbaRecord> SelectList()
        {
             return YlcsbaRecordDAL.SelectList();
        }
        public static WELVIVO.Framework.AuthUtility.ResultModel Insert(WELVIVO.JWBST.JWBSTEntity.YlcsbaRecord info,object userid,bool isLog)
        {
            return YlcsbaRecordDAL.Insert(info,userid,isLog);
        }
        public static WELVIVO.Framework.AuthUtility.ResultModel Update(WELVIVO.JWBST.JWBSTEntity.YlcsbaRecord info,object userid,bool isLog)
        {
            return YlcsbaRecordDAL.Update(info,userid,isLog);
        }
    }
}
