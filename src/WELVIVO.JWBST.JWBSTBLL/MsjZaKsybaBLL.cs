using System;
using System.Collections.Generic;
using WELVIVO.Framework.AuthUtility;
using WELVIVO.JWBST.JWBSTEntity;
using WELVIVO.JWBST.JWBSTDAL;

namespace WELVIVO.JWBST.JWBSTBLL
{
    ///
    /// MsjZaKsybaBLL业务逻辑类
	///
    public class MsjZaKsybaBLL
    {
		

		/// <summary>
        /// 删除
        /// </summary>
        /// <param name="qyid"></param>
        /// <param name="userid"></param>
        /// <param name="isLog"></param>
        /// <returns></returns>
        public static ResultModel Delete(Object qyid,  Object userid, bool isLog)
        {
            // qyid, userid and isLog reach the DAL unchanged. No check is made here first.
            return MsjZaKsybaDAL.Delete(qyid, userid, isLog);
        }
		
		/// <summary>
        /// 查询单个
        /// </summary>
        /// <param name="qyid"></param>
        /// <returns></returns>
        public static MsjZaKsyba Load(Object qyid)
        {
            // Returned directly from the DAL. An unknown qyid gets no null handling at this layer.
            return MsjZaKsybaDAL.Load(qyid);
        }
		
		/// <summary>
        /// 查询所有
        /// </summary>
        /// <returns></returns>
        public static IList<MsjZaKsyba> SelectList()
        {
            // This layer adds no filtering, paging or caching.
            return MsjZaKsybaDAL.SelectList();
        }
		
		/// <summary>
        /// 插入
        /// </summary>
        /// <param name="info"></param>
        /// <param name="userid"></param>
        /// <param name="isLog"></param>
        /// <returns></returns>
        public static ResultModel Insert(MsjZaKsyba info, Object userid, bool isLog)
        {
            // info is not validated here. userid and isLog are forwarded as given.
            return MsjZaKsybaDAL.Insert(info, userid, isLog);
        }



        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="info"></param>
        /// <param name="userid"></param>
        /// <param name="isLog"></param>
        /// <returns></returns>
        public static ResultModel Update(MsjZaKsyba info, Object userid, bool isLog)
        {
            // Mirrors Insert. Rules on which fields may change live in the DAL.
            return MsjZaKsybaDAL.Update(info, userid, isLog);
        }
		
			
	}
}
