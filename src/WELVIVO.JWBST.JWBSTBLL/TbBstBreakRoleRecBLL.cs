/*
 * Exposes TbBstBreakRoleRec delete, load, list, insert and update as static calls into
 * TbBstBreakRoleRecDAL, plus a lookup by drivercode and carno. Each method is a single forwarding
 * call with no state, checks or result mapping, so all matching rules and failure handling sit in
 * the data layer.
 */
using System.Collections.Generic;
using WELVIVO.JWBST.JWBSTDAL;
using WELVIVO.JWBST.JWBSTEntity;
using Framework.Database;

using WELVIVO.Framework.AuthUtility;

namespace WELVIVO.JWBST.JWBSTBLL
{
    /// <summary>
    /// TbBstBreakRoleRecBLL
    /// </summary>
    public class TbBstBreakRoleRecBLL
    {
        /// <summary>
        /// The key is named carpkid, typed object and forwarded without conversion.
        /// </summary>
        public static WELVIVO.Framework.AuthUtility.ResultModel Delete(object carpkid,object userid,bool isLog)
        {
             return TbBstBreakRoleRecDAL.Delete(carpkid,userid,isLog);
        }
        public static WELVIVO.JWBST.JWBSTEntity.TbBstBreakRoleRec Load(object carpkid)
        {
            return TbBstBreakRoleRecDAL.Load(carpkid);
        }
        public static IList<WELVIVO.JWBST.JWBSTEntity.TbBstBreakRoleRec> SelectList()
        {
             return TbBstBreakRoleRecDAL.SelectList();
        }
        public static WELVIVO.Framework.AuthUtility.ResultModel Insert(WELVIVO.JWBST.JWBSTEntity.TbBstBreakRoleRec info,object userid,bool isLog)
        {
            return TbBstBreakRoleRecDAL.Insert(info,userid,isLog);
        }
        public static WELVIVO.Framework.AuthUtility.ResultModel Update(WELVIVO.JWBST.JWBSTEntity.TbBstBreakRoleRec info,object userid,bool isLog)
        {
            return TbBstBreakRoleRecDAL.Update(info,userid,isLog);
        }
        #region 根据驾驶证编号和车牌号查询车辆信息
        /// <summary>
        /// Returns a concrete List rather than an IList, exactly as the data layer builds it. Both
        /// strings pass untrimmed, so the data layer decides how they match.
        /// </summary>
        public static List<TbBstBreakRoleRec> SelectCarInfo(string drivercode, string carno)
        {
            return TbBstBreakRoleRecDAL.SelectCarInfo(drivercode, carno);
        }
        #endregion
    }
}
