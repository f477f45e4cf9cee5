using System;
using System.Collections.Generic;
using WELVIVO.Framework.AuthUtility;
using WELVIVO.JWBST.JWBSTEntity;
using WELVIVO.JWBST.JWBSTDAL;

namespace WELVIVO.JWBST.JWBSTBLL
{
    ///
    /// MsjJwbAqjsffgcsjfaBLL业务逻辑类
	///
    public class MsjJwbAqjsffgcsjfaBLL
    {
		

		/// <summary>
        /// 删除
        /// </summary>
        /// <param name="gcid"></param>
        /// <param name="userid"></param>
        /// <param name="isLog"></param>
        /// <returns></returns>
        public static ResultModel Delete(Object gcid,  Object userid, bool isLog)
        {
            // gcid, userid and isLog pass through unchanged. Whether a missing gcid fails is
            // decided in the DAL.
            return MsjJwbAqjsffgcsjfaDAL.Delete(gcid, userid, isLog);
        }
		
		/// <summary>
        /// 查询单个
        /// </summary>
        /// <param name="gcid"></param>
        /// <returns></returns>
        public static MsjJwbAqjsffgcsjfa Load(Object gcid)
        {
            // No null check here, so callers receive whatever the DAL returns for an unknown gcid.
            return MsjJwbAqjsffgcsjfaDAL.Load(gcid);
        }
		
		/// <summary>
        /// 查询所有
        /// </summary>
        /// <returns></returns>
        public static IList<MsjJwbAqjsffgcsjfa> SelectList()
        {
            // This layer adds no filtering, paging or caching.
            return MsjJwbAqjsffgcsjfaDAL.SelectList();
        }
		
		/// <summary>
        /// 插入
        /// </summary>
        /// <param name="info"></param>
        /// <param name="userid"></param>
        /// <param name="isLog"></param>
        /// <returns></returns>
        public static ResultModel Insert(MsjJwbAqjsffgcsjfa info, Object userid, bool isLog)
        {
            // info is not validated at this layer. The log flag is only forwarded.
            return MsjJwbAqjsffgcsjfaDAL.Insert(info, userid, isLog);
        }

		/// <summary>
        /// 修改
        /// </summary>
        /// <param name="info"></param>
        /// <param name="userid"></param>
        /// <param name="isLog"></param>
        /// <returns></returns>
        public static ResultModel Update(MsjJwbAqjsffgcsjfa info, Object userid, bool isLog)
        {
            // Mirrors Insert. Any checks on changed fields belong to the DAL.
            return MsjJwbAqjsffgcsjfaDAL.Update(info, userid, isLog);
        }
        }
}
