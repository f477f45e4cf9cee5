/*
 * Wraps TbBstFlfgDAL in static methods for TbBstFlfg delete, load, list, insert and update. It
 * adds dictionary lookups that return TbBstDic lists by code alone or by code plus parent node. A
 * hot-spot list of strings also comes from the data layer. Every method forwards and returns
 * without holding state or checking input.
 */
using System;
using System.Collections.Generic;
using WELVIVO.JWBST.JWBSTDAL;
using WELVIVO.JWBST.JWBSTEntity;
using Framework.Database;

using WELVIVO.Framework.AuthUtility;

namespace WELVIVO.JWBST.JWBSTBLL
{
    /// <summary>
    /// TbBstFlfgBLL
    /// </summary>
    public class TbBstFlfgBLL
    {
        public static WELVIVO.Framework.AuthUtility.ResultModel Delete(object flfgid, object userid, bool isLog)
        {
            return WELVIVO.JWBST.JWBSTDAL.TbBstFlfgDAL.Delete(flfgid, userid, isLog);
        }
        public static WELVIVO.JWBST.JWBSTEntity.TbBstFlfg Load(object flfgid)
        {
            return WELVIVO.JWBST.JWBSTDAL.TbBstFlfgDAL.Load(flfgid);
        }
        public static IList<WELVIVO.JWBST.JWBSTEntity.TbBstFlfg> SelectList()
        {
            return TbBstFlfgDAL.SelectList();
        }
        public static WELVIVO.Framework.AuthUtility.ResultModel Insert(WELVIVO.JWBST.JWBSTEntity.TbBstFlfg info, object userid, bool isLog)
        {
            return TbBstFlfgDAL.Insert(info, userid, isLog);
        }
        public static WELVIVO.Framework.AuthUtility.ResultModel Update(WELVIVO.JWBST.JWBSTEntity.TbBstFlfg info, object userid, bool isLog)
        {
            return TbBstFlfgDAL.Update(info, userid, isLog);
        }

        #region 根据字典项的code获取对应的集合
        /// <summary>
        /// Code is forwarded as typed, and the data layer alone determines the result for a code
        /// that matches nothing.
        /// </summary>
        public static IList<TbBstDic> GetDictionaryByCode(String Code)
        {
            return TbBstFlfgDAL.GetDictionaryByCode(Code);
        }
        #endregion

        #region 根据字典项的code和父节点获取对应的集合
        /// <summary>
        /// Narrows the lookup by Parentnode as well. TbBstPoliceBLL has a pair with the same
        /// signature that reads through TbBstPoliceDAL instead.
        /// </summary>
        public static IList<TbBstDic> GetDicByCodeAndParentnode(String Code, String Parentnode)
        {
            return TbBstFlfgDAL.GetDicByCodeAndParentnode(Code, Parentnode);

        }
        #endregion

        public static int Del(string id)
        {
            int result = 0;
            return result;
        }

        #region--分警务踩出热点
        /// <summary>
        /// FlfgHot maps to the data layer's IsHotSpot, and the string list is returned unchanged.
        /// </summary>
        public static List<string> FlfgHot()
        {
            return TbBstFlfgDAL.IsHotSpot();
        }
        #endregion
    }
}
