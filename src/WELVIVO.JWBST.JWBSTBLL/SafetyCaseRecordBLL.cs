/*
 * Delegates the five standard operations on MsjZaAqjsffgcsjfa records, keyed by gcid, to
 * MsjZaAqjsffgcsjfaDAL. Each method is one call that passes the key or entity, the operator id and
 * the isLog flag straight through and returns the result unchanged. Because nothing is validated
 * or cached here, behaviour on null, empty or duplicate input is whatever the data layer does, and
 * its exceptions propagate.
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
    public class SafetyCaseRecordBLL
    {

        /// <summary>
        /// 删除方法.
        /// </summary>
        /// <param name="gcid"></param>
        /// <param name="userid">操作人.</param>
        public static WELVIVO.Framework.AuthUtility.ResultModel Delete(object gcid, object userid, bool isLog)
        {
			// gcid names the row to delete and userid the person performing it.
			return WELVIVO.JWBST.JWBSTDAL.MsjZaAqjsffgcsjfaDAL.Delete(gcid,userid,isLog);
        }

        /// <summary>
        /// 装载方法.
        /// </summary>
        /// <param name="gcid"></param>
        public static WELVIVO.JWBST.JWBSTEntity.MsjZaAqjsffgcsjfa Load(object gcid)
        {
			// A key with no row yields whatever the data layer returns for that case.
			return WELVIVO.JWBST.JWBSTDAL.MsjZaAqjsffgcsjfaDAL.Load(gcid);
        }

        /// <summary>
        /// 查询列表方法.
        /// </summary>
        public static IList<WELVIVO.JWBST.JWBSTEntity.MsjZaAqjsffgcsjfa> SelectList()
        {
			 // Every row the data layer returns is passed on, with no filtering.
			 return WELVIVO.JWBST.JWBSTDAL.MsjZaAqjsffgcsjfaDAL.SelectList();
        }

        /// <summary>
        /// 新增方法.
        /// </summary>
        /// <param name="info"></param>
        /// <param name="userid">操作人.</param>
        public static WELVIVO.Framework.AuthUtility.ResultModel Insert(WELVIVO.JWBST.JWBSTEntity.MsjZaAqjsffgcsjfa info, object userid, bool isLog)
        {
			// Callers must read the ResultModel to learn whether the insert succeeded.
			return WELVIVO.JWBST.JWBSTDAL.MsjZaAqjsffgcsjfaDAL.Insert(info,userid,isLog);
        }

        /// <summary>
        /// 更新方法.
        /// </summary>
        /// <param name="info"></param>
        /// <param name="userid">操作人.</param>
        public static WELVIVO.Framework.AuthUtility.ResultModel Update(WELVIVO.JWBST.JWBSTEntity.MsjZaAqjsffgcsjfa info, object userid, bool isLog)
        {
			// info is forwarded as given; this layer does not compare it with the stored row.
			return WELVIVO.JWBST.JWBSTDAL.MsjZaAqjsffgcsjfaDAL.Update(info,userid,isLog);
        }

    }
}
