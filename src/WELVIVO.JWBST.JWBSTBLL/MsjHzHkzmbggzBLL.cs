using System;
using System.Collections.Generic;
using WELVIVO.Framework.AuthUtility;
using WELVIVO.JWBST.JWBSTEntity;
using WELVIVO.JWBST.JWBSTDAL;

namespace WELVIVO.JWBST.JWBSTBLL
{
    ///
    /// MsjHzHkzmbggzBLL业务逻辑类
	///
    public class MsjHzHkzmbggzBLL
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
            // Does not throw: a failure comes back as ISSucceed false with ErrorCode -9994, and
            // success echoes sqid in FiledKey.
            return HkzmbggzDataAccess.Delete(sqid, userid, isLog);
        }
		
		/// <summary>
        /// 查询单个
        /// </summary>
        /// <param name="sqid"></param>
        /// <returns></returns>
        public static MsjHzHkzmbggz Load(Object sqid)
        {
            // Null when no row has this key; exceptions from the query are not caught.
            return HkzmbggzDataAccess.Load(sqid);
        }
		
		/// <summary>
        /// 查询所有
        /// </summary>
        /// <returns></returns>
        public static IList<MsjHzHkzmbggz> SelectList()
        {
            // Lists only rows whose Enabled is "1", and gives null rather than an empty list after
            // a failure.
            return HkzmbggzDataAccess.SelectList();
        }
		
		/// <summary>
        /// 插入
        /// </summary>
        /// <param name="info"></param>
        /// <param name="userid"></param>
        /// <param name="isLog"></param>
        /// <returns></returns>
        public static ResultModel Insert(MsjHzHkzmbggz info, Object userid, bool isLog)
        {
            // On success FiledKey holds the identifier produced by the save; on failure ErrorCode
            // is -9998.
            return HkzmbggzDataAccess.Insert(info, userid, isLog);
        }

		/// <summary>
        /// 修改
        /// </summary>
        /// <param name="info"></param>
        /// <param name="userid"></param>
        /// <param name="isLog"></param>
        /// <returns></returns>
        public static ResultModel Update(MsjHzHkzmbggz info, Object userid, bool isLog)
        {
            // On failure ErrorCode is -9997; FiledKey is empty either way.
            return HkzmbggzDataAccess.Update(info, userid, isLog);
        }
        }
}
