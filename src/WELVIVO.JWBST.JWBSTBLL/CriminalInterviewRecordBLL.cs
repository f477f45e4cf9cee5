/*
 * Static create, load, list, update and delete operations for MsjXjCjywfzjlzmsq records, each
 * forwarding its arguments unchanged to the same-named method of MsjXjCjywfzjlzmsqDAL and
 * returning that method's result. The class holds no state and adds no checks, so validation, null
 * handling and logging behaviour come from the data layer, and any exception thrown there reaches
 * the caller directly.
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
    public class CriminalInterviewRecordBLL
    {

        /// <summary>
        /// 删除方法.
        /// </summary>
        /// <param name="sqid"></param>
        /// <param name="userid">操作人.</param>
        public static WELVIVO.Framework.AuthUtility.ResultModel Delete(object sqid, object userid, bool isLog)
        {
            // sqid is the key of the row to remove and userid the operator; isLog is passed
            // through without being read here.
            return WELVIVO.JWBST.JWBSTDAL.MsjXjCjywfzjlzmsqDAL.Delete(sqid, userid, isLog);
        }

        /// <summary>
        /// 装载方法.
        /// </summary>
        /// <param name="sqid"></param>
        public static WELVIVO.JWBST.JWBSTEntity.MsjXjCjywfzjlzmsq Load(object sqid)
        {
            // Whatever the data layer returns for a key with no matching row comes back here
            // unchanged.
            return WELVIVO.JWBST.JWBSTDAL.MsjXjCjywfzjlzmsqDAL.Load(sqid);
        }

        /// <summary>
        /// 查询列表方法.
        /// </summary>
        public static IList<WELVIVO.JWBST.JWBSTEntity.MsjXjCjywfzjlzmsq> SelectList()
        {
            // No filter or paging is applied at this layer.
            return WELVIVO.JWBST.JWBSTDAL.MsjXjCjywfzjlzmsqDAL.SelectList();
        }

        /// <summary>
        /// 新增方法.
        /// </summary>
        /// <param name="info"></param>
        /// <param name="userid">操作人.</param>
        public static WELVIVO.Framework.AuthUtility.ResultModel Insert(WELVIVO.JWBST.JWBSTEntity.MsjXjCjywfzjlzmsq info, object userid, bool isLog)
        {
            // The ResultModel from the data layer is handed back uninspected, so callers must
            // check it themselves.
            return WELVIVO.JWBST.JWBSTDAL.MsjXjCjywfzjlzmsqDAL.Insert(info, userid, isLog);
        }

        /// <summary>
        /// 更新方法.
        /// </summary>
        /// <param name="info"></param>
        /// <param name="userid">操作人.</param>
        public static WELVIVO.Framework.AuthUtility.ResultModel Update(WELVIVO.JWBST.JWBSTEntity.MsjXjCjywfzjlzmsq info, object userid, bool isLog)
        {
            // Same contract as Insert: info carries the record and userid names the operator.
            return WELVIVO.JWBST.JWBSTDAL.MsjXjCjywfzjlzmsqDAL.Update(info, userid, isLog);
        }

    }
}
