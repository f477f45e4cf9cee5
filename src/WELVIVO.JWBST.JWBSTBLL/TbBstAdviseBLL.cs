using System;
using System.Collections.Generic;
using WELVIVO.Framework.AuthUtility;
using WELVIVO.JWBST.JWBSTEntity;
using WELVIVO.JWBST.JWBSTDAL;

namespace WELVIVO.JWBST.JWBSTBLL
{
    ///
    /// TbBstAdviseBLL业务逻辑类
	///
    public class TbBstAdviseBLL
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
            // id, userid and isLog go straight to the DAL. This layer rejects no input.
            return TbBstAdviseDAL.Delete(id, userid, isLog);
        }
		
		/// <summary>
        /// 查询单个
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static TbBstAdvise Load(Object id)
        {
            // No null check here. An unknown id yields whatever the DAL returns.
            return TbBstAdviseDAL.Load(id);
        }
		
		/// <summary>
        /// 查询所有
        /// </summary>
        /// <returns></returns>
        public static IList<TbBstAdvise> SelectList()
        {
            // Nothing is filtered, paged or cached at this layer.
            return TbBstAdviseDAL.SelectList();
        }
		
		/// <summary>
        /// 插入
        /// </summary>
        /// <param name="info"></param>
        /// <param name="userid"></param>
        /// <param name="isLog"></param>
        /// <returns></returns>
        public static ResultModel Insert(TbBstAdvise info, Object userid, bool isLog)
        {
            // info reaches the DAL as built by the caller. No validation happens here.
            return TbBstAdviseDAL.Insert(info, userid, isLog);
        }

		/// <summary>
        /// 修改
        /// </summary>
        /// <param name="info"></param>
        /// <param name="userid"></param>
        /// <param name="isLog"></param>
        /// <returns></returns>
        public static ResultModel Update(TbBstAdvise info, Object userid, bool isLog)
        {
            // Same as Insert. Update checks, if any, sit in the DAL.
            return TbBstAdviseDAL.Update(info, userid, isLog);
        }
        }
}
