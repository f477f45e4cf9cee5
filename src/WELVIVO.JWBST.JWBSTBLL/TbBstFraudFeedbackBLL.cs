/*
 * Routes TbBstFraudFeedback delete, load, list, insert and update to TbBstFraudFeedbackDAL. It
 * adds a deletion by insertId, a state change by condition, and a code lookup by fraud-method
 * name, all returning the data layer's plain values. Every method is a single forwarding call with
 * no state and no argument checks, so each result comes directly from the data layer.
 */
using System.Collections.Generic;
using WELVIVO.JWBST.JWBSTDAL;
using WELVIVO.JWBST.JWBSTEntity;
using Framework.Database;

using WELVIVO.Framework.AuthUtility;

namespace WELVIVO.JWBST.JWBSTBLL
{
    /// <summary>
    /// TbBstFraudFeedbackBLL
    /// </summary>
    public class TbBstFraudFeedbackBLL
    {
        public static WELVIVO.Framework.AuthUtility.ResultModel Delete(object id,object userid,bool isLog)
        {
             return TbBstFraudFeedbackDAL.Delete(id,userid,isLog);
        }
        public static WELVIVO.JWBST.JWBSTEntity.TbBstFraudFeedback Load(object id)
        {
            return TbBstFraudFeedbackDAL.Load(id);
        }
        public static IList<WELVIVO.JWBST.JWBSTEntity.TbBstFraudFeedback> SelectList()
        {
             return TbBstFraudFeedbackDAL.SelectList();
        }
        public static WELVIVO.Framework.AuthUtility.ResultModel Insert(WELVIVO.JWBST.JWBSTEntity.TbBstFraudFeedback info,object userid,bool isLog)
        {
            return TbBstFraudFeedbackDAL.Insert(info,userid,isLog);
        }
        public static WELVIVO.Framework.AuthUtility.ResultModel Update(WELVIVO.JWBST.JWBSTEntity.TbBstFraudFeedback info,object userid,bool isLog)
        {
            return TbBstFraudFeedbackDAL.Update(info,userid,isLog);
        }

        /// <summary>
        /// 根据InsertId 删除tb_bst_Fraud_Feedback表对应的数据
        /// </summary>
        /// <returns>1:成功  0 :失败</returns>
        public static int DelInsertID(string insertId)
        {
            // Unlike Delete, this keys on insertId and returns the data layer's integer rather
            // than a ResultModel, without remapping it.
            return TbBstFraudFeedbackDAL.DelInsertID(insertId);
        }

        /// <summary>
        /// 修改核查状态
        /// </summary>
        /// <param name="sqlWhere">修改条件</param>
        /// <param name="user">修改人</param>
        /// <returns>成功（1） 失败（0）</returns>
        public static int ModifiedState(string sqlWhere,string user)
        {
            // The sqlWhere text reaches the data layer exactly as given; this layer neither builds
            // nor inspects it, so the caller alone decides which rows are affected.
            return TbBstFraudFeedbackDAL.ModifiedState(sqlWhere,user);
        }

        /// <summary>
        /// 根据犯罪手段名称查询code（ID）
        /// </summary>
        /// <param name="frName">犯罪手段名称</param>
        /// <returns>succeed:string.Empty  failed：null </returns>
        public static string GetCode(string frName)
        {
            // frName is forwarded untrimmed, so it must match in the form the data layer compares
            // it.
            return TbBstFraudFeedbackDAL.GetCode(frName);
        }
    }
}
