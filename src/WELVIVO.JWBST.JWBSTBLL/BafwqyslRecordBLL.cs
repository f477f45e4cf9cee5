/*
 * Offers static delete, load, list, insert and update for MsjBaBafwqysl records. Each method hands
 * its arguments unchanged to the matching MsjBaBafwqyslDAL method and returns that result. No
 * state is held and nothing is checked here, so null, missing or duplicate input is handled only
 * by the data layer.
 */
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
             return MsjBaBafwqyslDAL.Delete(qyid,userid,isLog);
        }
        public static WELVIVO.JWBST.JWBSTEntity.MsjBaBafwqysl Load(object qyid)
        {
            return MsjBaBafwqyslDAL.Load(qyid);
        }
        public static IList<WELVIVO.JWBST.JWBSTEntity.MsjBaBafwqysl> SelectList()
        {
             return MsjBaBafwqyslDAL.SelectList();
        }
        /// <summary>
        /// Insert, Update and Delete pass userid and isLog on to the data layer untouched.
        /// </summary>
        public static WELVIVO.Framework.AuthUtility.ResultModel Insert(WELVIVO.JWBST.JWBSTEntity.MsjBaBafwqysl info,object userid,bool isLog)
        {
            return MsjBaBafwqyslDAL.Insert(info,userid,isLog);
        }
        public static WELVIVO.Framework.AuthUtility.ResultModel Update(WELVIVO.JWBST.JWBSTEntity.MsjBaBafwqysl info,object userid,bool isLog)
        {
            return MsjBaBafwqyslDAL.Update(info,userid,isLog);
        }
    }
}
