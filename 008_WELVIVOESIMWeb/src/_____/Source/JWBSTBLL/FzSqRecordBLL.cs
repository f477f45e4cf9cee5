using System.Collections.Generic;
using WELVIVO.JWBST.JWBSTDAL;
using WELVIVO.JWBST.JWBSTEntity;
using Framework.Database;

using WELVIVO.Framework.AuthUtility;

namespace WELVIVO.JWBST.JWBSTBLL
{
    /// <summary>
    /// FzSqRecordBLL
    /// </summary>
    public class FzSqRecordBLL
    {
        public static WELVIVO.Framework.AuthUtility.ResultModel Delete(object sqid,object userid,bool isLog)
        {
             return FzSqRecordDAL.Delete(sqid,userid,isLog);
        }
        public static WELVIVO.JWBST.JWBSTEntity.FzSqRecord Load(object sqid)
        {
            return FzSqRecordDAL.Load(sqid);
        }
        public static IList<WELVIVO.JWBST.JWBSTEntity.FzSqRecord> SelectList()
        {
             return FzSqRecordDAL.SelectList();
        }
        public static WELVIVO.Framework.AuthUtility.ResultModel Insert(WELVIVO.JWBST.JWBSTEntity.FzSqRecord info,object userid,bool isLog)
        {
            return FzSqRecordDAL.Insert(info,userid,isLog);
        }
        public static WELVIVO.Framework.AuthUtility.ResultModel Update(WELVIVO.JWBST.JWBSTEntity.FzSqRecord info,object userid,bool isLog)
        {
            return FzSqRecordDAL.Update(info,userid,isLog);
        }
    }
}
