using System;
using System.Collections.Generic;
using WELVIVO.Framework.AuthUtility;
using WELVIVO.JWBST.JWBSTEntity;
using WELVIVO.JWBST.JWBSTDAL;

namespace WELVIVO.JWBST.JWBSTBLL
{
    ///
    /// TbBstComplainBLL业务逻辑类
	///
    public class TbBstComplainBLL
    {
		

		/// <summary>
        /// 删除
        /// </summary>
        /// <param name="complainpkid"></param>
        /// <param name="userid"></param>
        /// <param name="isLog"></param>
        /// <returns></returns>
        public static ResultModel Delete(Object complainpkid,  Object userid, bool isLog)
        {
            // complainpkid, userid and isLog are forwarded unchanged. The DAL decides what happens
            // for a missing key.
            return TbBstComplainDAL.Delete(complainpkid, userid, isLog);
        }
		
		/// <summary>
        /// 查询单个
        /// </summary>
        /// <param name="complainpkid"></param>
        /// <returns></returns>
        public static TbBstComplain Load(Object complainpkid)
        {
            // No null check here. An unknown complainpkid yields whatever the DAL returns.
            return TbBstComplainDAL.Load(complainpkid);
        }
		
		/// <summary>
        /// 查询所有
        /// </summary>
        /// <returns></returns>
        public static IList<TbBstComplain> SelectList()
        {
            // This layer adds no filtering, paging or caching.
            return TbBstComplainDAL.SelectList();
        }
		
		/// <summary>
        /// 插入
        /// </summary>
        /// <param name="info"></param>
        /// <param name="userid"></param>
        /// <param name="isLog"></param>
        /// <returns></returns>
        public static ResultModel Insert(TbBstComplain info, Object userid, bool isLog)
        {
            // info reaches the DAL without validation here. isLog is not read.
            return TbBstComplainDAL.Insert(info, userid, isLog);
        }

		/// <summary>
        /// 修改
        /// </summary>
        /// <param name="info"></param>
        /// <param name="userid"></param>
        /// <param name="isLog"></param>
        /// <returns></returns>
        public static ResultModel Update(TbBstComplain info, Object userid, bool isLog)
        {
            // Same as Insert. Update checks sit in the DAL.
            return TbBstComplainDAL.Update(info, userid, isLog);
        }
        }
}
