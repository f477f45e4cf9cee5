using System;
using System.Collections.Generic;
using WELVIVO.Framework.AuthUtility;
using WELVIVO.JWBST.JWBSTEntity;
using WELVIVO.JWBST.JWBSTDAL;

namespace WELVIVO.JWBST.JWBSTBLL
{
    ///
    /// TbBstBsznBLL业务逻辑类
	///
    public class TbBstBsznBLL
    {
		

		/// <summary>
        /// 删除
        /// </summary>
        /// <param name="bsznid"></param>
        /// <param name="userid"></param>
        /// <param name="isLog"></param>
        /// <returns></returns>
        public static ResultModel Delete(Object bsznid,  Object userid, bool isLog)
        {
            // bsznid, userid and isLog are forwarded unchanged. This layer makes no check before
            // the DAL call.
            return TbBstBsznDAL.Delete(bsznid, userid, isLog);
        }
		
		/// <summary>
        /// 查询单个
        /// </summary>
        /// <param name="bsznid"></param>
        /// <returns></returns>
        public static TbBstBszn Load(Object bsznid)
        {
            // The DAL result comes back without a null check, including for an unknown bsznid.
            return TbBstBsznDAL.Load(bsznid);
        }
		
		/// <summary>
        /// 查询所有
        /// </summary>
        /// <returns></returns>
        public static IList<TbBstBszn> SelectList()
        {
            // No filtering, paging or caching is added here.
            return TbBstBsznDAL.SelectList();
        }
		
		/// <summary>
        /// 插入
        /// </summary>
        /// <param name="info"></param>
        /// <param name="userid"></param>
        /// <param name="isLog"></param>
        /// <returns></returns>
        public static ResultModel Insert(TbBstBszn info, Object userid, bool isLog)
        {
            // info is not validated at this layer. isLog is only passed along.
            return TbBstBsznDAL.Insert(info, userid, isLog);
        }

		/// <summary>
        /// 修改
        /// </summary>
        /// <param name="info"></param>
        /// <param name="userid"></param>
        /// <param name="isLog"></param>
        /// <returns></returns>
        public static ResultModel Update(TbBstBszn info, Object userid, bool isLog)
        {
            // Mirrors Insert. Field rules for updates belong to the DAL.
            return TbBstBsznDAL.Update(info, userid, isLog);
        }

        /// <summary>
        /// 查询一个字典项目集
        /// </summary>
        /// <param name="Code">代码</param>
        /// <returns></returns>
        public static IList<TbBstDic> GetDictionaryByCode(string Code)
        {
            // Dictionary lookups go through TbBstBsznDAL even though the items are TbBstDic. Code
            // is forwarded without trimming or a null check.
            return TbBstBsznDAL.GetDictionaryByCode(Code);
        }

        /// <summary>
        /// 根据Code和父节点获得数据集
        /// </summary>
        /// <param name="Code"></param>
        /// <param name="Parentnode"></param>
        /// <returns></returns>
        public static IList<TbBstDic> GetDicByCodeAndParentnode(string Code, string Parentnode)
        {
            // Both Code and Parentnode reach the DAL unchanged. An empty or null parent gets no
            // special handling here.
            return TbBstBsznDAL.GetDicByCodeAndParentnode(Code, Parentnode);
        }

        /// <summary>
        /// 不执行删除，始终返回0
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static int Del(string id)
        {
            int deleteRows = 0;
            return deleteRows;
        }

        /// <summary>
        /// 查询是否是热点区域
        /// </summary>
        /// <returns>是否是热点区域</returns>
        public static List<string> IsHotSpot()
        {
            // Despite the name, this returns the DAL's list of strings, not a bool. Callers decide
            // from its contents.
            return TbBstBsznDAL.IsHotSpot();
        }        
        }
}
