/*
 * Forwards TbBstFastprocess record operations and several related lookups to TbBstFastprocessDAL,
 * adding no logic of its own. Beyond the basic record calls, it exposes serial-number helpers
 * keyed by LSH, a recording-status update, and dictionary queries that return TbBstDic items. It
 * also offers lookups by phone and by ad. Each static method passes arguments unchanged and
 * returns the data layer's result as is. No state is kept, so calls may come in any order. Nulls,
 * empty strings and exceptions are not handled here and reach the caller unaltered.
 */
using System.Collections.Generic;
using WELVIVO.Framework.AuthUtility;
using WELVIVO.JWBST.JWBSTEntity;
using WELVIVO.JWBST.JWBSTDAL;

namespace WELVIVO.JWBST.JWBSTBLL
{
    ///<summary>
    /// 数据对象TbBstFastprocess的业务逻辑层
    ///</summary>

    public class TbBstFastprocessBLL
    {

        ///<summary>
        /// 删除数据对象TbBstFastprocess的符合条件的数据
        ///</summary>
        ///<param name="fastid">数据对象fastid</param>
        ///<returns>返回删除结果</returns>
        public static ResultModel Delete(object fastid,object userid,bool isLog)
        {
         // fastid, the user id and isLog are forwarded untouched; no existence check happens
         // before the delete request.
         return	WELVIVO.JWBST.JWBSTDAL.TbBstFastprocessDAL.Delete(fastid,userid,isLog);
        }

        ///<summary>
        /// 加载数据对象TbBstFastprocess的符合条件的数据的对象
        ///</summary>
        ///<param name="fastid">数据对象fastid</param>
        ///<returns>返回满足条件的TbBstFastprocess对象</returns>
        public static TbBstFastprocess Load(object fastid)
        {
         return	WELVIVO.JWBST.JWBSTDAL.TbBstFastprocessDAL.Load(fastid);
        }

        ///<summary>
        /// 加载数据对象TbBstFastprocess的符合条件的数据对象列表
        ///</summary>
        ///<returns>返回TbBstFastprocess对象列表IList(TbBstFastprocess)</returns>
        public static IList<TbBstFastprocess> SelectList()
        {
            return WELVIVO.JWBST.JWBSTDAL.TbBstFastprocessDAL.SelectList();
        }

        ///<summary>
        /// 保存执行添加对象对象TbBstFastprocess的符合条件的数据的方法
        ///</summary>
        ///<param name="userid">操作用户PKID</param>
        ///<param name="isLog">是否记录数据变更</param>
        ///<returns>返回执行结果</returns>
        public static ResultModel Insert(TbBstFastprocess info,object userid,bool isLog)
        {
        // The entity is inserted as supplied; no LSH is generated here, so any serial number must
        // already be set on it or be set in the data layer.
        return	WELVIVO.JWBST.JWBSTDAL.TbBstFastprocessDAL.Insert(info,userid,isLog);
        }

        ///<summary>
        /// 保存执行修改对象对象TbBstFastprocess的符合条件的数据的方法
        ///</summary>
        ///<param name="userid">操作用户PKID</param>
        ///<param name="isLog">是否记录数据变更</param>
        ///<returns>返回执行结果</returns>
        public static ResultModel Update(TbBstFastprocess info,object userid,bool isLog)
        {
        return	WELVIVO.JWBST.JWBSTDAL.TbBstFastprocessDAL.Update(info,userid,isLog);
        }

        /// <summary>
        /// 获取最后的流水号
        /// </summary>
        public static string GetLastLSH()
        {
            // Takes no argument; the string comes straight from the data layer, with no formatting
            // or increment applied here.
            return WELVIVO.JWBST.JWBSTDAL.TbBstFastprocessDAL.GetLastLSH();
        }


        /// <summary>
        /// 改变录音状态
        /// </summary>
        public static bool UpSound(string fastsound, string LSH)
        {
            // The fastsound value comes first and LSH second, matching the data-layer call; the
            // bool result is returned unchanged.
            return WELVIVO.JWBST.JWBSTDAL.TbBstFastprocessDAL.UpSound(fastsound,LSH);
        }

        /// <summary>
        /// 根据字典编码获取字典列表
        /// </summary>
        public static IList<TbBstDic> GetDictionaryByCode(string Code)
        {
            // Dictionary lookups are served by TbBstFastprocessDAL and yield TbBstDic items, not
            // TbBstFastprocess records.
            return WELVIVO.JWBST.JWBSTDAL.TbBstFastprocessDAL.GetDictionaryByCode(Code);
        }


        /// <summary>
        /// 根据字典编码和父节点获取字典列表
        /// </summary>
        public static IList<TbBstDic> GetDicByCodeAndParentnode(string Code, string Parentnode)
        {
            // Code and Parentnode are forwarded in that order and unchanged; an empty value is not
            // treated specially here.
            return WELVIVO.JWBST.JWBSTDAL.TbBstFastprocessDAL.GetDicByCodeAndParentnode(Code,Parentnode);
        }

        /// <summary>
        /// 根据电话获取信息
        /// </summary>
        public static List<TbBstFastprocess> GetInfoByPhone(string phone)
        {
            // Returns a concrete List rather than an IList; the phone string is passed on with no
            // trimming or format check.
            return WELVIVO.JWBST.JWBSTDAL.TbBstFastprocessDAL.GetInfoByPhone(phone);
        }

        /// <summary>
        /// 获取未审核的中队出警数量
        /// </summary>
        public static int GetUnAuditByAd(string ad)
        {
            // The ad string goes down as given and the count comes back unchanged, so the caller
            // receives whatever number the data layer computes.
            return WELVIVO.JWBST.JWBSTDAL.TbBstFastprocessDAL.GetUnAuditByAd(ad);
        }


        /// <summary>
        /// 根据流水号获取需要审核的信息
        /// </summary>
        public static TbBstFastprocess GetAduitByLSH(string LSH)
        {
            // The record is returned with no null check, so an unknown LSH yields whatever the
            // data layer returns.
            return WELVIVO.JWBST.JWBSTDAL.TbBstFastprocessDAL.GetAduitByLSH(LSH);
        }

        /// <summary>
        /// 获取流水号
        /// </summary>
        public static string GetLSH(string tablename)
        {
            // Unlike GetLastLSH, this takes a table name, which is forwarded unchanged to the data
            // layer.
            return WELVIVO.JWBST.JWBSTDAL.TbBstFastprocessDAL.GetLSH(tablename);
        }

    }
}
