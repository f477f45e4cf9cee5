/*
 * Gives static delete, load, list, insert and update access to TbBstLostmanWire records by
 * forwarding each call to TbBstLostmanWireDAL and returning its result unchanged. The class holds
 * no state and checks nothing, so null keys, null entities and duplicates are handled only in the
 * data layer.
 */
using System.Collections.Generic;
using WELVIVO.JWBST.JWBSTDAL;
using WELVIVO.JWBST.JWBSTEntity;
using Framework.Database;

using WELVIVO.Framework.AuthUtility;

namespace WELVIVO.JWBST.JWBSTBLL
{
    /// <summary>
    /// TbBstLostmanWireBLL
    /// </summary>
    public class TbBstLostmanWireBLL
    {
        public static WELVIVO.Framework.AuthUtility.ResultModel Delete(object id, object userid, bool isLog)
        {
            return WELVIVO.JWBST.JWBSTDAL.TbBstLostmanWireDAL.Delete(id, userid, isLog);
        }
        public static WELVIVO.JWBST.JWBSTEntity.TbBstLostmanWire Load(object id)
        {
            return WELVIVO.JWBST.JWBSTDAL.TbBstLostmanWireDAL.Load(id);
        }
        public static IList<WELVIVO.JWBST.JWBSTEntity.TbBstLostmanWire> SelectList()
        {
            return WELVIVO.JWBST.JWBSTDAL.TbBstLostmanWireDAL.SelectList();
        }
        /// <summary>
        /// userid and isLog are forwarded unchanged, and this layer records nothing itself.
        /// </summary>
        public static WELVIVO.Framework.AuthUtility.ResultModel Insert(WELVIVO.JWBST.JWBSTEntity.TbBstLostmanWire info, object userid, bool isLog)
        {
            return WELVIVO.JWBST.JWBSTDAL.TbBstLostmanWireDAL.Insert(info, userid, isLog);
        }
        public static WELVIVO.Framework.AuthUtility.ResultModel Update(WELVIVO.JWBST.JWBSTEntity.TbBstLostmanWire info, object userid, bool isLog)
        {
            return WELVIVO.JWBST.JWBSTDAL.TbBstLostmanWireDAL.Update(info, userid, isLog);
        }
    }
}
