using System;
using System.Collections.Generic;
using WELVIVO.Framework.AuthUtility;
using WELVIVO.JWBST.JWBSTEntity;
using WELVIVO.JWBST.JWBSTDAL;

namespace WELVIVO.JWBST.JWBSTBLL
{
    ///
    /// TbBstVersionBLL业务逻辑类
	///
    public class TbBstVersionBLL
    {
		

		/// <summary>
        /// 删除
        /// </summary>
        /// <param name="versionid"></param>
        /// <param name="userid"></param>
        /// <param name="isLog"></param>
        /// <returns></returns>
        public static ResultModel Delete(Object versionid,  Object userid, bool isLog)
        {
            // versionid, userid and isLog pass straight through. This layer rejects nothing.
            return TbBstVersionDAL.Delete(versionid, userid, isLog);
        }
		
		/// <summary>
        /// 查询单个
        /// </summary>
        /// <param name="versionid"></param>
        /// <returns></returns>
        public static TbBstVersion Load(Object versionid)
        {
            // Returned from the DAL without a null check, including for an unknown versionid.
            return TbBstVersionDAL.Load(versionid);
        }
		
		/// <summary>
        /// 查询所有
        /// </summary>
        /// <returns></returns>
        public static IList<TbBstVersion> SelectList()
        {
            // Nothing is filtered, paged or cached here.
            return TbBstVersionDAL.SelectList();
        }
		
		/// <summary>
        /// 插入
        /// </summary>
        /// <param name="info"></param>
        /// <param name="userid"></param>
        /// <param name="isLog"></param>
        /// <returns></returns>
        public static ResultModel Insert(TbBstVersion info, Object userid, bool isLog)
        {
            // info is not validated at this layer. isLog is only forwarded.
            return TbBstVersionDAL.Insert(info, userid, isLog);
        }

		/// <summary>
        /// 修改
        /// </summary>
        /// <param name="info"></param>
        /// <param name="userid"></param>
        /// <param name="isLog"></param>
        /// <returns></returns>
        public static ResultModel Update(TbBstVersion info, Object userid, bool isLog)
        {
            // Mirrors Insert. Update rules are applied in the DAL.
            return TbBstVersionDAL.Update(info, userid, isLog);
        }

        /// <summary>
        /// 获取最后一个发布的有效APK版本的路径
        /// </summary>
        /// <returns></returns>
        public static TbBstVersion GetLastVno()
        {
            // No caching here, so each call queries the DAL afresh. The result also carries no
            // null check at this layer.
            return TbBstVersionDAL.GetLastVno();
        }
        }
}
