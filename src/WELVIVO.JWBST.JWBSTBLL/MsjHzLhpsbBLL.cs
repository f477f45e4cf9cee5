using System;
using System.Collections.Generic;
using WELVIVO.Framework.AuthUtility;
using WELVIVO.JWBST.JWBSTEntity;
using WELVIVO.JWBST.JWBSTDAL;

namespace WELVIVO.JWBST.JWBSTBLL
{
    ///
    /// MsjHzLhpsbBLL业务逻辑类
	///
    public class MsjHzLhpsbBLL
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
            // Passes the key, acting user and log flag to the DAL unchanged. This layer adds no
            // check, so the DAL decides what happens for a missing or null key.
            return MsjHzLhpsbDAL.Delete(sqid, userid, isLog);
        }
		
		/// <summary>
        /// 查询单个
        /// </summary>
        /// <param name="sqid"></param>
        /// <returns></returns>
        public static MsjHzLhpsb Load(Object sqid)
        {
            // The DAL result comes back as is, with no null check here. A caller may get whatever
            // the DAL gives for an unknown key.
            return MsjHzLhpsbDAL.Load(sqid);
        }
		
		/// <summary>
        /// 查询所有
        /// </summary>
        /// <returns></returns>
        public static IList<MsjHzLhpsb> SelectList()
        {
            // No filtering, paging or caching is added at this layer.
            return MsjHzLhpsbDAL.SelectList();
        }
		
		/// <summary>
        /// 插入
        /// </summary>
        /// <param name="info"></param>
        /// <param name="userid"></param>
        /// <param name="isLog"></param>
        /// <returns></returns>
        public static ResultModel Insert(MsjHzLhpsb info, Object userid, bool isLog)
        {
            // info is handed on without validation. isLog is not read here, only forwarded.
            return MsjHzLhpsbDAL.Insert(info, userid, isLog);
        }

		/// <summary>
        /// 修改
        /// </summary>
        /// <param name="info"></param>
        /// <param name="userid"></param>
        /// <param name="isLog"></param>
        /// <returns></returns>
        public static ResultModel Update(MsjHzLhpsb info, Object userid, bool isLog)
        {
            // Same pass-through as Insert. Any rule on which fields may change is applied in the
            // DAL, not here.
            return MsjHzLhpsbDAL.Update(info, userid, isLog);
        }
        }
}
