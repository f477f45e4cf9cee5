/*
 * Business-layer class for TbBstNotice records that forwards delete, load, list, insert and update
 * calls to TbBstNoticeDAL. Each method passes its arguments unchanged and returns the data layer's
 * result, whether an entity, a list or a ResultModel. No validation, caching or exception handling
 * happens here, so null or unknown keys and failing writes behave as the data layer defines.
 */
using System.Collections.Generic;

using WELVIVO.JWBST.JWBSTEntity;
using WELVIVO.JWBST.JWBSTDAL;
using WELVIVO.Framework.AuthUtility;

namespace WELVIVO.JWBST.JWBSTBLL
{
    /// <summary>
    /// 通知表 业务逻辑类
    /// </summary>
    public class TbBstNoticeBLL
    {

        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="id"></param>
        /// <param name="userid">操作人</param>
        public static WELVIVO.Framework.AuthUtility.ResultModel Delete(object id, object userid, bool isLog)
        {
			// id selects the notice; userid is the operator recorded with the call.
			return WELVIVO.JWBST.JWBSTDAL.TbBstNoticeDAL.Delete(id,userid,isLog);
        }
		
        /// <summary>
        /// 加载数据
        /// </summary>
        /// <param name="id"></param>
        public static WELVIVO.JWBST.JWBSTEntity.TbBstNotice Load(object id)
        {
			// A missing notice is reported however the data layer reports it.
			return WELVIVO.JWBST.JWBSTDAL.TbBstNoticeDAL.Load(id);
        }
		
		/// <summary>
		/// 查询列表
		/// </summary>
		public static IList<WELVIVO.JWBST.JWBSTEntity.TbBstNotice> SelectList()
        {
			 // All rows the data layer returns are passed on unchanged.
			 return WELVIVO.JWBST.JWBSTDAL.TbBstNoticeDAL.SelectList();
        }
		
        /// <summary>
        /// 插入数据
        /// </summary>
        /// <param name="info"></param>
        /// <param name="userid">操作人</param>
        public static WELVIVO.Framework.AuthUtility.ResultModel Insert(WELVIVO.JWBST.JWBSTEntity.TbBstNotice info, object userid, bool isLog)
        {
			// The caller must read the returned ResultModel to know whether the insert succeeded.
			return WELVIVO.JWBST.JWBSTDAL.TbBstNoticeDAL.Insert(info,userid,isLog);
        }
		
        /// <summary>
        /// 更新数据
        /// </summary>
        /// <param name="info"></param>
        /// <param name="userid">操作人</param>
        public static WELVIVO.Framework.AuthUtility.ResultModel Update(WELVIVO.JWBST.JWBSTEntity.TbBstNotice info, object userid, bool isLog)
        {
			// info is forwarded as given, together with the operator and logging flag.
			return WELVIVO.JWBST.JWBSTDAL.TbBstNoticeDAL.Update(info,userid,isLog);
        }
    }
}
