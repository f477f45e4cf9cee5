using System;
using System.Collections.Generic;
using WELVIVO.Framework.AuthUtility;
using WELVIVO.JWBST.JWBSTEntity;
using WELVIVO.JWBST.JWBSTDAL;

namespace WELVIVO.JWBST.JWBSTBLL
{
    ///
    /// TbBstCaseApplyBLL业务逻辑类
	///
    public class TbBstCaseApplyBLL
    {
		

		/// <summary>
        /// 删除
        /// </summary>
        /// <param name="id"></param>
        /// <param name="userid"></param>
        /// <param name="isLog"></param>
        /// <returns></returns>
        public static ResultModel Delete(Object id,  Object userid, bool isLog)
        {
            // id, userid and isLog are forwarded untouched. This layer makes no check before the
            // DAL call.
            return TbBstCaseApplyDAL.Delete(id, userid, isLog);
        }
		
		/// <summary>
        /// 查询单个
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static TbBstCaseApply Load(Object id)
        {
            // No null check here. An unknown id yields whatever the DAL returns.
            return TbBstCaseApplyDAL.Load(id);
        }
		
		/// <summary>
        /// 查询所有
        /// </summary>
        /// <returns></returns>
        public static IList<TbBstCaseApply> SelectList()
        {
            // This layer adds no filtering, paging or caching.
            return TbBstCaseApplyDAL.SelectList();
        }
		
		/// <summary>
        /// 插入
        /// </summary>
        /// <param name="info"></param>
        /// <param name="userid"></param>
        /// <param name="isLog"></param>
        /// <returns></returns>
        public static ResultModel Insert(TbBstCaseApply info, Object userid, bool isLog)
        {
            // info is not validated here. isLog is only forwarded.
            return TbBstCaseApplyDAL.Insert(info, userid, isLog);
        }

		/// <summary>
        /// 修改
        /// </summary>
        /// <param name="info"></param>
        /// <param name="userid"></param>
        /// <param name="isLog"></param>
        /// <returns></returns>
        public static ResultModel Update(TbBstCaseApply info, Object userid, bool isLog)
        {
            // Same as Insert. Update rules live in the DAL.
            return TbBstCaseApplyDAL.Update(info, userid, isLog);
        }

        /// <summary>
        /// 根据受理编号获得受理数据
        /// </summary>
        /// <param name="SerNum"></param>
        /// <returns></returns>
        public static TbBstCaseApply Getapply(string SerNum)
        {
            // SerNum reaches the DAL as given, with no trimming or format check. No null handling
            // is added for an unmatched number.
            return TbBstCaseApplyDAL.Getapply(SerNum);
        }

        /// <summary>
        /// 根据受理编号和电话获得受理数据
        /// </summary>
        /// <param name="SerNum"></param>
        /// <param name="Tel"></param>
        /// <returns></returns>
        public static TbBstCaseApply GetapplyBySerandTel(string SerNum, string Tel)
        {
            // Both SerNum and Tel are forwarded unchanged. How the two values must match is
            // decided entirely by the DAL.
            return TbBstCaseApplyDAL.GetapplyBySerandTel(SerNum, Tel);
        }
        }
}
