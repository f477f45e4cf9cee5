/*
 * Maps static delete, load, list, insert and update calls for MsjHzHkqySqry records onto
 * ApplicantDataAccess, one call each, with every argument and result passed through unchanged. The
 * class holds no state and does no checking, so behaviour on null or unknown input depends
 * entirely on ApplicantDataAccess.
 */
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
             return ApplicantDataAccess.Delete(sqid,userid,isLog);
        }
        /// <summary>
        /// Returns whatever the data layer yields for sqid; a missing row is not turned into an
        /// error here.
        /// </summary>
        public static WELVIVO.JWBST.JWBSTEntity.MsjHzHkqySqry Load(object sqid)
        {
            return ApplicantDataAccess.Load(sqid);
        }
        public static IList<WELVIVO.JWBST.JWBSTEntity.MsjHzHkqySqry> SelectList()
        {
             return ApplicantDataAccess.SelectList();
        }
        public static WELVIVO.Framework.AuthUtility.ResultModel Insert(WELVIVO.JWBST.JWBSTEntity.MsjHzHkqySqry info,object userid,bool isLog)
        {
            return ApplicantDataAccess.Insert(info,userid,isLog);
        }
        public static WELVIVO.Framework.AuthUtility.ResultModel Update(WELVIVO.JWBST.JWBSTEntity.MsjHzHkqySqry info,object userid,bool isLog)
        {
            return ApplicantDataAccess.Update(info,userid,isLog);
        }
    }
}
