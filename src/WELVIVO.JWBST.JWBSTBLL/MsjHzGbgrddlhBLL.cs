using System;
using System.Collections.Generic;
using WELVIVO.Framework.AuthUtility;
using WELVIVO.JWBST.JWBSTEntity;
using WELVIVO.JWBST.JWBSTDAL;

namespace WELVIVO.JWBST.JWBSTBLL
{
    ///
    /// MsjHzGbgrddlhBLL业务逻辑类
	///
    public class MsjHzGbgrddlhBLL
    {
		

		/// <summary>
        /// 删除
        /// </summary>
        /// <param name="ddid"></param>
        /// <param name="userid"></param>
        /// <param name="isLog"></param>
        /// <returns></returns>
        public static ResultModel Delete(Object ddid,  Object userid, bool isLog)
        {
            // The class adds no logic. Each method passes its arguments straight to
            // GbgrddlhDataAccess, so results and failures are that class's.
            return GbgrddlhDataAccess.Delete(ddid, userid, isLog);
        }
		
		/// <summary>
        /// 查询单个
        /// </summary>
        /// <param name="ddid"></param>
        /// <returns></returns>
        public static MsjHzGbgrddlh Load(Object ddid)
        {
            // ddid is passed on as an untouched object, and GbgrddlhDataAccess decides which key
            // types it accepts.
            return GbgrddlhDataAccess.Load(ddid);
        }
		
		/// <summary>
        /// 查询所有
        /// </summary>
        /// <returns></returns>
        public static IList<MsjHzGbgrddlh> SelectList()
        {
            // There are no filter or paging parameters, and the list is returned as the data
            // access class builds it.
            return GbgrddlhDataAccess.SelectList();
        }
		
		/// <summary>
        /// 插入
        /// </summary>
        /// <param name="info"></param>
        /// <param name="userid"></param>
        /// <param name="isLog"></param>
        /// <returns></returns>
        public static ResultModel Insert(MsjHzGbgrddlh info, Object userid, bool isLog)
        {
            // info is not validated here. userid and isLog are forwarded as given.
            return GbgrddlhDataAccess.Insert(info, userid, isLog);
        }



        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="info"></param>
        /// <param name="userid"></param>
        /// <param name="isLog"></param>
        /// <returns></returns>
        public static ResultModel Update(MsjHzGbgrddlh info, Object userid, bool isLog)
        {
            return GbgrddlhDataAccess.Update(info, userid, isLog);
        }
		
			
	}
}
