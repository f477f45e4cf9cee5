using System;
using System.Collections.Generic;
using WELVIVO.Framework.AuthUtility;
using WELVIVO.JWBST.JWBSTEntity;
using WELVIVO.JWBST.JWBSTDAL;

namespace WELVIVO.JWBST.JWBSTBLL
{
    ///
    /// MsjHzHkqySqryBLL业务逻辑类
	///
    public class MsjHzHkqySqryBLL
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
            // Forwards to ApplicantDataAccess, the same methods HzSqryRecordBLL calls. Both
            // classes give the same results for the same arguments.
            return ApplicantDataAccess.Delete(sqid, userid, isLog);
        }
		
		/// <summary>
        /// 查询单个
        /// </summary>
        /// <param name="sqid"></param>
        /// <returns></returns>
        public static MsjHzHkqySqry Load(Object sqid)
        {
            // sqid is passed on as an untouched object, and ApplicantDataAccess decides which key
            // types it accepts.
            return ApplicantDataAccess.Load(sqid);
        }
		
		/// <summary>
        /// 查询所有
        /// </summary>
        /// <returns></returns>
        public static IList<MsjHzHkqySqry> SelectList()
        {
            // There are no filter or paging parameters, and the list is returned as the data
            // access class builds it.
            return ApplicantDataAccess.SelectList();
        }
		
		/// <summary>
        /// 插入
        /// </summary>
        /// <param name="info"></param>
        /// <param name="userid"></param>
        /// <param name="isLog"></param>
        /// <returns></returns>
        public static ResultModel Insert(MsjHzHkqySqry info, Object userid, bool isLog)
        {
            // info is not validated here. userid and isLog are forwarded as given.
            return ApplicantDataAccess.Insert(info, userid, isLog);
        }

		/// <summary>
        /// 修改
        /// </summary>
        /// <param name="info"></param>
        /// <param name="userid"></param>
        /// <param name="isLog"></param>
        /// <returns></returns>
        public static ResultModel Update(MsjHzHkqySqry info, Object userid, bool isLog)
        {
            return ApplicantDataAccess.Update(info, userid, isLog);
        }
        }
}
