/*
 * Routes TbBstPolice delete, load, list, insert and update to TbBstPoliceDAL. It adds station
 * searches that return TBstFindPolice lists, one by type and GPS coordinates and one by keyword,
 * plus dictionary lookups by code or by code and parent node. Each method is one forwarding call
 * with no state or checks.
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
    /// TbBstPoliceBLL
    /// </summary>
    public class TbBstPoliceBLL
    {
        public static WELVIVO.Framework.AuthUtility.ResultModel Delete(object policepkid,object userid,bool isLog)
        {
             return TbBstPoliceDAL.Delete(policepkid,userid,isLog);
        }
        public static WELVIVO.JWBST.JWBSTEntity.TbBstPolice Load(object policepkid)
        {
            return TbBstPoliceDAL.Load(policepkid);
        }
        public static IList<WELVIVO.JWBST.JWBSTEntity.TbBstPolice> SelectList()
        {
             return TbBstPoliceDAL.SelectList();
        }
        public static WELVIVO.Framework.AuthUtility.ResultModel Insert(WELVIVO.JWBST.JWBSTEntity.TbBstPolice info,object userid,bool isLog)
        {
            return TbBstPoliceDAL.Insert(info,userid,isLog);
        }
        public static WELVIVO.Framework.AuthUtility.ResultModel Update(WELVIVO.JWBST.JWBSTEntity.TbBstPolice info,object userid,bool isLog)
        {
            return TbBstPoliceDAL.Update(info,userid,isLog);
        }
        #region 自定义查询警务站数据
        /// <summary>
        /// GPS_X and GPS_Y stay strings here, so parsing them and handling out-of-range values
        /// belong to the data layer.
        /// </summary>
        public static List<TBstFindPolice> SearchPolice(string police_type, string GPS_X, string GPS_Y)
        {
            return TbBstPoliceDAL.SearchPolice(police_type, GPS_X, GPS_Y);
        }
        #endregion

        #region 自定义关键字查询警务站数据
        /// <summary>
        /// keyword is forwarded untrimmed, and an empty keyword is not rejected at this level.
        /// </summary>
        public static List<TBstFindPolice> FindPolice(string keyword)
        {
            return TbBstPoliceDAL.FindPolice(keyword);
        }
        #endregion

        #region 根据字典项的code获取对应的集合
        /// <summary>
        /// Mirrors TbBstFlfgBLL.GetDictionaryByCode but reads through TbBstPoliceDAL, so the two
        /// can return different lists if their data layers differ.
        /// </summary>
        public static IList<TbBstDic> GetDictionaryByCode(String Code)
        {
            return TbBstPoliceDAL.GetDictionaryByCode(Code);
        }
        #endregion

        #region 根据字典项的code和父节点获取对应的集合
        public static IList<TbBstDic> GetDicByCodeAndParentnode(String Code, String Parentnode)
        {
            return TbBstPoliceDAL.GetDicByCodeAndParentnode(Code, Parentnode);

        }
        #endregion
    }
}
