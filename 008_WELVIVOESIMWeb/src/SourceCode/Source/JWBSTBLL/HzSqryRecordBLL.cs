using System.Collections.Generic;
using WELVIVO.JWBST.JWBSTDAL;
using WELVIVO.JWBST.JWBSTEntity;
using Framework.Database;

using WELVIVO.Framework.AuthUtility;

namespace WELVIVO.JWBST.JWBSTBLL
{
    /// <summary>
    /// HzSqryRecordBLL
    /// </summary>
    public class HzSqryRecordBLL
    {
        public static WELVIVO.Framework.AuthUtility.ResultModel Delete(object sqid,object userid,bool isLog)
        {
             return HzSqryRecordDAL.Delete(sqid,userid,isLog);
        }
        public static WELVIVO.JWBST.JWBSTEntity.HzSqryRecord Load(object sqid)
        {
            return HzSqryRecordDAL.Load(sqid);
        }
        public static IList<WELVIVO.JWBST.JWBSTEntity.HzSqryRecord> SelectList()
        {
             return HzSqryRecordDAL.SelectList();
        }
        public static WELVIVO.Framework.AuthUtility.ResultModel Insert(WELVIVO.JWBST.JWBSTEntity.HzSqryRecord info,object userid,bool isLog)
        {
            return HzSqryRecordDAL.Insert(info,userid,isLog);
        }
        public static WELVIVO.Framework.AuthUtility.ResultModel Update(WELVIVO.JWBST.JWBSTEntity.HzSqryRecord info,object userid,bool isLog)
        {
            return HzSqryRecordDAL.Update(info,userid,isLog);
        }
    }
}
