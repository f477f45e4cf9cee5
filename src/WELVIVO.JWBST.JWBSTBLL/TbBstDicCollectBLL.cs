using System;
using System.Collections.Generic;
using WELVIVO.Framework.AuthUtility;
using WELVIVO.JWBST.JWBSTEntity;
using WELVIVO.JWBST.JWBSTDAL;

namespace WELVIVO.JWBST.JWBSTBLL
{
    ///
    /// TbBstDicCollectBLL业务逻辑类
	///
    public class TbBstDicCollectBLL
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
            // id, userid and isLog go to the DAL unchanged. This layer rejects no input.
            return TbBstDicCollectDAL.Delete(id, userid, isLog);
        }
		
		/// <summary>
        /// 查询单个
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static TbBstDicCollect Load(Object id)
        {
            // No null check here, so an unknown id yields whatever the DAL returns.
            return TbBstDicCollectDAL.Load(id);
        }
		
		/// <summary>
        /// 查询所有
        /// </summary>
        /// <returns></returns>
        public static IList<TbBstDicCollect> SelectList()
        {
            // This layer adds no filtering, paging or caching.
            return TbBstDicCollectDAL.SelectList();
        }
		
		/// <summary>
        /// 插入
        /// </summary>
        /// <param name="info"></param>
        /// <param name="userid"></param>
        /// <param name="isLog"></param>
        /// <returns></returns>
        public static ResultModel Insert(TbBstDicCollect info, Object userid, bool isLog)
        {
            // info is not validated here. isLog is only passed along.
            return TbBstDicCollectDAL.Insert(info, userid, isLog);
        }

		/// <summary>
        /// 修改
        /// </summary>
        /// <param name="info"></param>
        /// <param name="userid"></param>
        /// <param name="isLog"></param>
        /// <returns></returns>
        public static ResultModel Update(TbBstDicCollect info, Object userid, bool isLog)
        {
            // Same as Insert. Update rules belong to the DAL.
            return TbBstDicCollectDAL.Update(info, userid, isLog);
        }
        }
}
