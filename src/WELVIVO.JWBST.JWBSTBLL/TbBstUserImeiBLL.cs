using System;
using System.Collections.Generic;
using WELVIVO.Framework.AuthUtility;
using WELVIVO.JWBST.JWBSTEntity;
using WELVIVO.JWBST.JWBSTDAL;

namespace WELVIVO.JWBST.JWBSTBLL
{
    ///
    /// TbBstUserImeiBLL业务逻辑类
	///
    public class TbBstUserImeiBLL
    {
		

		/// <summary>
        /// 删除
        /// </summary>
        /// <param name="imeipkid"></param>
        /// <param name="userid"></param>
        /// <param name="isLog"></param>
        /// <returns></returns>
        public static ResultModel Delete(Object imeipkid,  Object userid, bool isLog)
        {
            // imeipkid, userid and isLog are forwarded untouched. This layer makes no check first.
            return TbBstUserImeiDAL.Delete(imeipkid, userid, isLog);
        }
		
		/// <summary>
        /// 查询单个
        /// </summary>
        /// <param name="imeipkid"></param>
        /// <returns></returns>
        public static TbBstUserImei Load(Object imeipkid)
        {
            // No null check here. An unknown imeipkid yields whatever the DAL returns.
            return TbBstUserImeiDAL.Load(imeipkid);
        }
		
		/// <summary>
        /// 查询所有
        /// </summary>
        /// <returns></returns>
        public static IList<TbBstUserImei> SelectList()
        {
            // This layer adds no filtering, paging or caching.
            return TbBstUserImeiDAL.SelectList();
        }
		
		/// <summary>
        /// 插入
        /// </summary>
        /// <param name="info"></param>
        /// <param name="userid"></param>
        /// <param name="isLog"></param>
        /// <returns></returns>
        public static ResultModel Insert(TbBstUserImei info, Object userid, bool isLog)
        {
            // info reaches the DAL as built. No duplicate or format check is made here.
            return TbBstUserImeiDAL.Insert(info, userid, isLog);
        }

		/// <summary>
        /// 修改
        /// </summary>
        /// <param name="info"></param>
        /// <param name="userid"></param>
        /// <param name="isLog"></param>
        /// <returns></returns>
        public static ResultModel Update(TbBstUserImei info, Object userid, bool isLog)
        {
            // Same as Insert. Update checks sit in the DAL.
            return TbBstUserImeiDAL.Update(info, userid, isLog);
        }
        }
}
