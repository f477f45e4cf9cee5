using System;
using System.Collections.Generic;
using WELVIVO.Framework.AuthUtility;
using WELVIVO.JWBST.JWBSTEntity;
using WELVIVO.JWBST.JWBSTDAL;

namespace WELVIVO.JWBST.JWBSTBLL
{
    ///
    /// TbBstComplaintPoliceBLL业务逻辑类
	///
    public class TbBstComplaintPoliceBLL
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
            // id, userid and isLog pass through untouched. No existence or permission check is
            // made here.
            return TbBstComplaintPoliceDAL.Delete(id, userid, isLog);
        }
		
		/// <summary>
        /// 查询单个
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static TbBstComplaintPolice Load(Object id)
        {
            // Returned straight from the DAL. There is no null handling at this layer for an
            // unknown id.
            return TbBstComplaintPoliceDAL.Load(id);
        }
		
		/// <summary>
        /// 查询所有
        /// </summary>
        /// <returns></returns>
        public static IList<TbBstComplaintPolice> SelectList()
        {
            // Nothing is filtered, paged or cached here.
            return TbBstComplaintPoliceDAL.SelectList();
        }
		
		/// <summary>
        /// 插入
        /// </summary>
        /// <param name="info"></param>
        /// <param name="userid"></param>
        /// <param name="isLog"></param>
        /// <returns></returns>
        public static ResultModel Insert(TbBstComplaintPolice info, Object userid, bool isLog)
        {
            // info is not validated at this layer. userid and isLog are forwarded as given.
            return TbBstComplaintPoliceDAL.Insert(info, userid, isLog);
        }

		/// <summary>
        /// 修改
        /// </summary>
        /// <param name="info"></param>
        /// <param name="userid"></param>
        /// <param name="isLog"></param>
        /// <returns></returns>
        public static ResultModel Update(TbBstComplaintPolice info, Object userid, bool isLog)
        {
            // Mirrors Insert. Rules on changed fields are applied in the DAL.
            return TbBstComplaintPoliceDAL.Update(info, userid, isLog);
        }
        }
}
