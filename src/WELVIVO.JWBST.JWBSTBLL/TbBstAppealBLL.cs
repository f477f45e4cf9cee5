/*
 * Forwards static operations on TbBstAppeal records to TbBstAppealDAL: the usual delete, load,
 * list, insert and update, a phone-based lookup returning a DataTable, and a call taking a phone
 * and password pair. A second class, Tran, relays a batched operation request to the data layer's
 * Tran.TransOP. No state is shared, and each method is one pass-through call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using WELVIVO.JWBST.JWBSTDAL;
using WELVIVO.JWBST.JWBSTEntity;
using Framework.Database;

using WELVIVO.Framework.AuthUtility;

namespace WELVIVO.JWBST.JWBSTBLL
{
    /// <summary>
    /// TbBstAppealBLL
    /// </summary>
    public class TbBstAppealBLL
    {
        public static WELVIVO.Framework.AuthUtility.ResultModel Delete(object id, object userid, bool isLog)
        {
            return WELVIVO.JWBST.JWBSTDAL.TbBstAppealDAL.Delete(id, userid, isLog);
        }
        public static WELVIVO.JWBST.JWBSTEntity.TbBstAppeal Load(object id)
        {
            return WELVIVO.JWBST.JWBSTDAL.TbBstAppealDAL.Load(id);
        }
        public static IList<WELVIVO.JWBST.JWBSTEntity.TbBstAppeal> SelectList()
        {
            return WELVIVO.JWBST.JWBSTDAL.TbBstAppealDAL.SelectList();
        }
        public static WELVIVO.Framework.AuthUtility.ResultModel Insert(WELVIVO.JWBST.JWBSTEntity.TbBstAppeal info, object userid, bool isLog)
        {
            return WELVIVO.JWBST.JWBSTDAL.TbBstAppealDAL.Insert(info, userid, isLog);
        }
        public static WELVIVO.Framework.AuthUtility.ResultModel Update(WELVIVO.JWBST.JWBSTEntity.TbBstAppeal info, object userid, bool isLog)
        {
            return WELVIVO.JWBST.JWBSTDAL.TbBstAppealDAL.Update(info, userid, isLog);
        }

        #region 查询的时候做更新（查询次数和查看次数）
        /// <summary>
        /// Phone and pass reach the data layer as plain strings with no trimming or checks. Nothing
        /// is returned, so callers cannot tell here whether any row changed.
        /// </summary>
        public static void updateView(string phone,string pass)
        {
            TbBstAppealDAL.updateView(phone, pass);
        }
        #endregion

        #region 根据手机号查询
        /// <summary>
        /// The result is the DataTable the data layer produces for phone, with its columns and row
        /// count exactly as that layer builds them.
        /// </summary>
        public static System.Data.DataTable GetInfoByPhone(string phone)
        {
            DataTable result = new DataTable();
            result = TbBstAppealDAL.GetInfoByPhone(phone);
            return result;
        }
        #endregion

    }
    public class Tran
    {
        /// <summary>
        /// IsSucceed is passed by ref, so the flag the data layer sets reaches the caller's own
        /// variable. oplist and OPEnum are forwarded as given.
        /// </summary>
        public static void TransOP(ref Boolean IsSucceed, IList<Object> oplist, IList<int> OPEnum)
        {
            WELVIVO.JWBST.JWBSTDAL.Tran.TransOP(ref IsSucceed, oplist, OPEnum);
        }
    }
}
