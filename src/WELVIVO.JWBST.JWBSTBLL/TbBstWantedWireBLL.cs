/*
 * Gives static delete, load, list, insert and update access to TbBstWantedWire records by handing
 * each call to TbBstWantedWireDAL and returning its result unchanged. No state is shared and no
 * input is checked, so null, unknown or duplicate keys are handled only by the data layer.
 */
using System.Collections.Generic;
using WELVIVO.JWBST.JWBSTDAL;
using WELVIVO.JWBST.JWBSTEntity;
using Framework.Database;

using WELVIVO.Framework.AuthUtility;

namespace WELVIVO.JWBST.JWBSTBLL
{
    /// <summary>
    /// TbBstWantedWireBLL
    /// </summary>
    public class TbBstWantedWireBLL
    {
        public static WELVIVO.Framework.AuthUtility.ResultModel Delete(object id, object userid, bool isLog)
        {
            return TbBstWantedWireDAL.Delete(id, userid, isLog);
        }
        public static WELVIVO.JWBST.JWBSTEntity.TbBstWantedWire Load(object id)
        {
            return TbBstWantedWireDAL.Load(id);
        }
        public static IList<WELVIVO.JWBST.JWBSTEntity.TbBstWantedWire> SelectList()
        {
            return TbBstWantedWireDAL.SelectList();
        }
        /// <summary>
        /// The ResultModel is passed back untouched, so callers see the data layer's own outcome.
        /// </summary>
        public static WELVIVO.Framework.AuthUtility.ResultModel Insert(WELVIVO.JWBST.JWBSTEntity.TbBstWantedWire info, object userid, bool isLog)
        {
            return TbBstWantedWireDAL.Insert(info, userid, isLog);
        }
        public static WELVIVO.Framework.AuthUtility.ResultModel Update(WELVIVO.JWBST.JWBSTEntity.TbBstWantedWire info, object userid, bool isLog)
        {
            return TbBstWantedWireDAL.Update(info, userid, isLog);
        }
    }
}
