/*
 * Business-layer entry point for MsjZaAqjsffgcZysjry records, keyed by ryid. Each of its five
 * static methods makes a single call to the same-named method of MsjZaAqjsffgcZysjryDAL with its
 * arguments in the same order and returns that result. No state is kept and no input is checked,
 * so a null key or entity and any exception are left to the data layer and the caller.
 */
using System.Collections.Generic;

using WELVIVO.JWBST.JWBSTEntity;
using WELVIVO.JWBST.JWBSTDAL;
using WELVIVO.Framework.AuthUtility;

namespace WELVIVO.JWBST.JWBSTBLL
{
    /// <summary>
    /// 业务逻辑类.
    /// </summary>
    public class SafetyCasePersonnelBLL
    {

        /// <summary>
        /// 删除方法.
        /// </summary>
        /// <param name="ryid"></param>
        /// <param name="userid">操作人.</param>
        public static WELVIVO.Framework.AuthUtility.ResultModel Delete(object ryid, object userid, bool isLog)
        {
            // ryid selects the row; userid is the operator and is a different value from the key.
            return WELVIVO.JWBST.JWBSTDAL.MsjZaAqjsffgcZysjryDAL.Delete(ryid, userid, isLog);
        }

        /// <summary>
        /// 装载方法.
        /// </summary>
        /// <param name="ryid"></param>
        public static WELVIVO.JWBST.JWBSTEntity.MsjZaAqjsffgcZysjry Load(object ryid)
        {
            // Returns the data layer's entity directly, including whatever it yields when ryid
            // matches nothing.
            return WELVIVO.JWBST.JWBSTDAL.MsjZaAqjsffgcZysjryDAL.Load(ryid);
        }

        /// <summary>
        /// 查询列表方法.
        /// </summary>
        public static IList<WELVIVO.JWBST.JWBSTEntity.MsjZaAqjsffgcZysjry> SelectList()
        {
            // The list comes back exactly as the data layer built it.
            return WELVIVO.JWBST.JWBSTDAL.MsjZaAqjsffgcZysjryDAL.SelectList();
        }

        /// <summary>
        /// 新增方法.
        /// </summary>
        /// <param name="info"></param>
        /// <param name="userid">操作人.</param>
        public static WELVIVO.Framework.AuthUtility.ResultModel Insert(WELVIVO.JWBST.JWBSTEntity.MsjZaAqjsffgcZysjry info, object userid, bool isLog)
        {
            // isLog is forwarded untouched, so logging for the insert is decided below this layer.
            return WELVIVO.JWBST.JWBSTDAL.MsjZaAqjsffgcZysjryDAL.Insert(info, userid, isLog);
        }

        /// <summary>
        /// 更新方法.
        /// </summary>
        /// <param name="info"></param>
        /// <param name="userid">操作人.</param>
        public static WELVIVO.Framework.AuthUtility.ResultModel Update(WELVIVO.JWBST.JWBSTEntity.MsjZaAqjsffgcZysjry info, object userid, bool isLog)
        {
            // The outcome is reported only through the returned ResultModel, which is not examined
            // here.
            return WELVIVO.JWBST.JWBSTDAL.MsjZaAqjsffgcZysjryDAL.Update(info, userid, isLog);
        }

    }
}
