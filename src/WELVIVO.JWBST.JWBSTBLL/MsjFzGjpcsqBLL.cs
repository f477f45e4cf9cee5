using System;
using System.Collections.Generic;
using WELVIVO.Framework.AuthUtility;
using WELVIVO.JWBST.JWBSTEntity;
using WELVIVO.JWBST.JWBSTDAL;

namespace WELVIVO.JWBST.JWBSTBLL
{
    ///
    /// MsjFzGjpcsqBLL业务逻辑类
	///
    public class MsjFzGjpcsqBLL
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
            // The class adds no logic. Each method passes its arguments straight to
            // GjpcsqDataAccess, so results and failures are that class's.
            return GjpcsqDataAccess.Delete(sqid, userid, isLog);
        }
		
		/// <summary>
        /// 查询单个
        /// </summary>
        /// <param name="sqid"></param>
        /// <returns></returns>
        public static MsjFzGjpcsq Load(Object sqid)
        {
            // sqid is passed on as an untouched object, and GjpcsqDataAccess decides which key
            // types it accepts.
            return GjpcsqDataAccess.Load(sqid);
        }
		
		/// <summary>
        /// 查询所有
        /// </summary>
        /// <returns></returns>
        public static IList<MsjFzGjpcsq> SelectList()
        {
            // There are no filter or paging parameters, and the list is returned as the data
            // access class builds it.
            return GjpcsqDataAccess.SelectList();
        }
		
		/// <summary>
        /// 插入
        /// </summary>
        /// <param name="info"></param>
        /// <param name="userid"></param>
        /// <param name="isLog"></param>
        /// <returns></returns>
        public static ResultModel Insert(MsjFzGjpcsq info, Object userid, bool isLog)
        {
            // info is not validated here. userid and isLog are forwarded as given.
            return GjpcsqDataAccess.Insert(info, userid, isLog);
        }

		/// <summary>
        /// 修改
        /// </summary>
        /// <param name="info"></param>
        /// <param name="userid"></param>
        /// <param name="isLog"></param>
        /// <returns></returns>
        public static ResultModel Update(MsjFzGjpcsq info, Object userid, bool isLog)
        {
            return GjpcsqDataAccess.Update(info, userid, isLog);
        }
        }
}
