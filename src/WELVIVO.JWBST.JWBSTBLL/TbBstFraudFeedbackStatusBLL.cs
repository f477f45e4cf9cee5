/*
 * Wraps TbBstFraudFeedbackStatusDAL for TbBstFraudFeedbackStatus records. The five standard
 * operations pass a key or entity, plus the operator id and an isLog flag for writes, and return
 * the data layer's result. Two further methods expose a DataTable lookup by feed id and user and a
 * status write that takes only the entity. Every method is a single delegating call with no state
 * or checks of its own.
 */
using System.Data;
using System.Collections.Generic;

using WELVIVO.JWBST.JWBSTEntity;
using WELVIVO.JWBST.JWBSTDAL;
using WELVIVO.Framework.AuthUtility;

namespace WELVIVO.JWBST.JWBSTBLL
{
    /// <summary>
    /// 反馈标签表 业务逻辑类
    /// </summary>
    public class TbBstFraudFeedbackStatusBLL
    {

        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="id"></param>
        /// <param name="userid">操作人</param>
        public static WELVIVO.Framework.AuthUtility.ResultModel Delete(object id, object userid, bool isLog)
        {
			// id is the row key; userid identifies the operator and is not the key.
			return WELVIVO.JWBST.JWBSTDAL.TbBstFraudFeedbackStatusDAL.Delete(id,userid,isLog);
        }
		
        /// <summary>
        /// 加载数据
        /// </summary>
        /// <param name="id"></param>
        public static WELVIVO.JWBST.JWBSTEntity.TbBstFraudFeedbackStatus Load(object id)
        {
			// The loaded entity is returned exactly as the data layer produced it.
			return WELVIVO.JWBST.JWBSTDAL.TbBstFraudFeedbackStatusDAL.Load(id);
        }
		
		/// <summary>
		/// 查询列表
		/// </summary>
		public static IList<WELVIVO.JWBST.JWBSTEntity.TbBstFraudFeedbackStatus> SelectList()
        {
			 return WELVIVO.JWBST.JWBSTDAL.TbBstFraudFeedbackStatusDAL.SelectList();
        }
		
        /// <summary>
        /// 插入数据
        /// </summary>
        /// <param name="info"></param>
        /// <param name="userid">操作人</param>
        public static WELVIVO.Framework.AuthUtility.ResultModel Insert(WELVIVO.JWBST.JWBSTEntity.TbBstFraudFeedbackStatus info, object userid, bool isLog)
        {
			// The ResultModel is passed back uninspected, so callers must check it.
			return WELVIVO.JWBST.JWBSTDAL.TbBstFraudFeedbackStatusDAL.Insert(info,userid,isLog);
        }
		
        /// <summary>
        /// 更新数据
        /// </summary>
        /// <param name="info"></param>
        /// <param name="userid">操作人</param>
        public static WELVIVO.Framework.AuthUtility.ResultModel Update(WELVIVO.JWBST.JWBSTEntity.TbBstFraudFeedbackStatus info, object userid, bool isLog)
        {
			// Carries the operator and logging flag, unlike UpdateStatus below, which takes
			// neither.
			return WELVIVO.JWBST.JWBSTDAL.TbBstFraudFeedbackStatusDAL.Update(info,userid,isLog);
        }
        /// <summary>
        /// 反馈状态记录
        /// </summary>
        /// <param name="FeedId"></param>
        /// <returns></returns>
        public static DataTable CheckFeedbackStatus(string FeedId, string user)
        {
            // Returns the data layer's raw DataTable, so callers read its columns themselves;
            // FeedId and user are forwarded in that order without checks.
            return TbBstFraudFeedbackStatusDAL.CheckFeedbackStatus(FeedId, user);

        }
        /// <summary>
        /// 插入更新记录
        /// </summary>
        /// <param name="feedstatus"></param>
        public static void UpdateStatus(TbBstFraudFeedbackStatus feedstatus)
        {
            // Takes no operator or isLog and returns nothing, so this layer gives the caller no
            // outcome to inspect.
            TbBstFraudFeedbackStatusDAL.UpdateStatus(feedstatus);
        }
    }
}
