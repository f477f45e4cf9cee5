using System;
using System.Collections.Generic;
using WELVIVO.Framework.AuthUtility;
using WELVIVO.JWBST.JWBSTEntity;
using WELVIVO.JWBST.JWBSTDAL;

namespace WELVIVO.JWBST.JWBSTBLL
{
    ///
    /// MsjJdYzdhxpgmsqBLL业务逻辑类
	///
    public class MsjJdYzdhxpgmsqBLL
    {
		

		/// <summary>
        /// 删除
        /// </summary>
        /// <param name="sqid"></param>
        /// <param name="userid"></param>
        /// <param name="isLog"></param>
        /// <returns></returns>
        public static ResultModel Delete(Object sqid,  Object userid, bool isLog)
        {
            // Forwards sqid, userid and isLog untouched. This layer makes no existence or
            // permission check before the DAL call.
            return MsjJdYzdhxpgmsqDAL.Delete(sqid, userid, isLog);
        }
		
		/// <summary>
        /// 查询单个
        /// </summary>
        /// <param name="sqid"></param>
        /// <returns></returns>
        public static MsjJdYzdhxpgmsq Load(Object sqid)
        {
            // Returned straight from the DAL. This layer adds no null handling for an unknown
            // sqid.
            return MsjJdYzdhxpgmsqDAL.Load(sqid);
        }
		
		/// <summary>
        /// 查询所有
        /// </summary>
        /// <returns></returns>
        public static IList<MsjJdYzdhxpgmsq> SelectList()
        {
            // No filtering, paging or caching is added here.
            return MsjJdYzdhxpgmsqDAL.SelectList();
        }
		
		/// <summary>
        /// 插入
        /// </summary>
        /// <param name="info"></param>
        /// <param name="userid"></param>
        /// <param name="isLog"></param>
        /// <returns></returns>
        public static ResultModel Insert(MsjJdYzdhxpgmsq info, Object userid, bool isLog)
        {
            // info reaches the DAL exactly as the caller built it. No validation happens at this
            // layer.
            return MsjJdYzdhxpgmsqDAL.Insert(info, userid, isLog);
        }

		/// <summary>
        /// 修改
        /// </summary>
        /// <param name="info"></param>
        /// <param name="userid"></param>
        /// <param name="isLog"></param>
        /// <returns></returns>
        public static ResultModel Update(MsjJdYzdhxpgmsq info, Object userid, bool isLog)
        {
            // Same as Insert. Update rules, if any, are enforced in the DAL.
            return MsjJdYzdhxpgmsqDAL.Update(info, userid, isLog);
        }
        }
}
