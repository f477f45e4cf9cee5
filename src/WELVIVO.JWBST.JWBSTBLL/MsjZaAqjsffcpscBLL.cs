using System;
using System.Collections.Generic;
using WELVIVO.Framework.AuthUtility;
using WELVIVO.JWBST.JWBSTEntity;
using WELVIVO.JWBST.JWBSTDAL;

namespace WELVIVO.JWBST.JWBSTBLL
{
    ///
    /// MsjZaAqjsffcpscBLL业务逻辑类
	///
    public class MsjZaAqjsffcpscBLL
    {
		

		/// <summary>
        /// 删除
        /// </summary>
        /// <param name="jyid"></param>
        /// <param name="userid"></param>
        /// <param name="isLog"></param>
        /// <returns></returns>
        public static ResultModel Delete(Object jyid,  Object userid, bool isLog)
        {
            // jyid, userid and isLog are forwarded untouched. This layer adds no existence or
            // permission check.
            return MsjZaAqjsffcpscDAL.Delete(jyid, userid, isLog);
        }
		
		/// <summary>
        /// 查询单个
        /// </summary>
        /// <param name="jyid"></param>
        /// <returns></returns>
        public static MsjZaAqjsffcpsc Load(Object jyid)
        {
            // The DAL result is returned as is. An unknown jyid is handled only by the DAL.
            return MsjZaAqjsffcpscDAL.Load(jyid);
        }
		
		/// <summary>
        /// 查询所有
        /// </summary>
        /// <returns></returns>
        public static IList<MsjZaAqjsffcpsc> SelectList()
        {
            // No filtering, paging or caching is applied here.
            return MsjZaAqjsffcpscDAL.SelectList();
        }
		
		/// <summary>
        /// 插入
        /// </summary>
        /// <param name="info"></param>
        /// <param name="userid"></param>
        /// <param name="isLog"></param>
        /// <returns></returns>
        public static ResultModel Insert(MsjZaAqjsffcpsc info, Object userid, bool isLog)
        {
            // info goes to the DAL without validation at this layer. isLog is not read here.
            return MsjZaAqjsffcpscDAL.Insert(info, userid, isLog);
        }



        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="info"></param>
        /// <param name="userid"></param>
        /// <param name="isLog"></param>
        /// <returns></returns>
        public static ResultModel Update(MsjZaAqjsffcpsc info, Object userid, bool isLog)
        {
            // Same pass-through as Insert. Field rules are applied in the DAL.
            return MsjZaAqjsffcpscDAL.Update(info, userid, isLog);
        }
		
			
	}
}
