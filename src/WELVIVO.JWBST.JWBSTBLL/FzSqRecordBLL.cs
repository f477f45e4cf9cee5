/*
 * Provides static Delete, Load, SelectList, Insert and Update for MsjFzXzfysq entities by
 * forwarding each call to MsjFzXzfysqDAL, with arguments and return value unchanged. The class
 * keeps no state and adds no validation, so calls may come in any order and every outcome is
 * decided in the data layer.
 */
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
        /// <summary>
        /// The sqid key is typed as object and forwarded as is, so the data layer sets the runtime
        /// type it expects.
        /// </summary>
        public static WELVIVO.Framework.AuthUtility.ResultModel Delete(object sqid,object userid,bool isLog)
        {
             return MsjFzXzfysqDAL.Delete(sqid,userid,isLog);
        }
        public static WELVIVO.JWBST.JWBSTEntity.MsjFzXzfysq Load(object sqid)
        {
            return MsjFzXzfysqDAL.Load(sqid);
        }
        public static IList<WELVIVO.JWBST.JWBSTEntity.MsjFzXzfysq> SelectList()
        {
             return MsjFzXzfysqDAL.SelectList();
        }
        public static WELVIVO.Framework.AuthUtility.ResultModel Insert(WELVIVO.JWBST.JWBSTEntity.MsjFzXzfysq info,object userid,bool isLog)
        {
            return MsjFzXzfysqDAL.Insert(info,userid,isLog);
        }
        public static WELVIVO.Framework.AuthUtility.ResultModel Update(WELVIVO.JWBST.JWBSTEntity.MsjFzXzfysq info,object userid,bool isLog)
        {
            return MsjFzXzfysqDAL.Update(info,userid,isLog);
        }
    }
}
