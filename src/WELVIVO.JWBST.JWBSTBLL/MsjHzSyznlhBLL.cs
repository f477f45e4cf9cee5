using System;
using System.Collections.Generic;
using WELVIVO.Framework.AuthUtility;
using WELVIVO.JWBST.JWBSTEntity;
using WELVIVO.JWBST.JWBSTDAL;

namespace WELVIVO.JWBST.JWBSTBLL
{
    ///
    /// MsjHzSyznlhBLL业务逻辑类
	///
    public class MsjHzSyznlhBLL
    {
		

		/// <summary>
        /// 删除
        /// </summary>
        /// <param name="syid"></param>
        /// <param name="userid"></param>
        /// <param name="isLog"></param>
        /// <returns></returns>
        public static ResultModel Delete(Object syid,  Object userid, bool isLog)
        {
            // Key, user and flag go to the DAL unchanged. This layer rejects nothing, so the DAL
            // decides what happens for a bad syid.
            return MsjHzSyznlhDAL.Delete(syid, userid, isLog);
        }
		
		/// <summary>
        /// 查询单个
        /// </summary>
        /// <param name="syid"></param>
        /// <returns></returns>
        public static MsjHzSyznlh Load(Object syid)
        {
            // No null check here, so an unknown syid yields whatever the DAL returns.
            return MsjHzSyznlhDAL.Load(syid);
        }
		
		/// <summary>
        /// 查询所有
        /// </summary>
        /// <returns></returns>
        public static IList<MsjHzSyznlh> SelectList()
        {
            // Nothing is filtered, paged or cached at this layer.
            return MsjHzSyznlhDAL.SelectList();
        }
		
		/// <summary>
        /// 插入
        /// </summary>
        /// <param name="info"></param>
        /// <param name="userid"></param>
        /// <param name="isLog"></param>
        /// <returns></returns>
        public static ResultModel Insert(MsjHzSyznlh info, Object userid, bool isLog)
        {
            // info is not validated here. userid and isLog are forwarded as given.
            return MsjHzSyznlhDAL.Insert(info, userid, isLog);
        }

		/// <summary>
        /// 修改
        /// </summary>
        /// <param name="info"></param>
        /// <param name="userid"></param>
        /// <param name="isLog"></param>
        /// <returns></returns>
        public static ResultModel Update(MsjHzSyznlh info, Object userid, bool isLog)
        {
            // Mirrors Insert. Field rules for an update live in the DAL.
            return MsjHzSyznlhDAL.Update(info, userid, isLog);
        }
        }
}
