/*
 * Data access for fraud feedback status records in two layers. Insert, Update, Delete, Load and
 * SelectList go through Db and NHibernate, and the write methods catch errors into ResultModel
 * codes and can add an AppLog row. CheckFeedbackStatus and UpdateStatus run raw SQL through
 * OrclHelper with bound Oracle parameters. They write no log entry and catch nothing themselves.
 * CheckFeedbackStatus returns the ID column for one feedback item and one operator, and
 * UpdateStatus takes such an ID through feedstatus.Id as the key of the row it rewrites.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OracleClient;
using System.Linq;
using System.Web;
using WELVIVO.Framework.AuthEntity;
using WELVIVO.Framework.AuthUtility;
using WELVIVO.JWBST.JWBSTEntity;
using WELVIVO.Framework.MSException;

namespace WELVIVO.JWBST.JWBSTDAL
{
    /// <summary>
    /// All members are static; the Db methods and the OrclHelper methods share no state of their
    /// own.
    /// </summary>
    public class TbBstFraudFeedbackStatusDAL
    {
           #region
        /// <summary>
        /// 实体类的删除操作
        /// </summary>
        /// <param name="id">关键字标识</param>
        public static ResultModel Delete(Object id, Object userid, bool isLog)
        {
            ResultModel resultModel = new ResultModel();

            try
            {

                // Loading inside the try means a missing or unreadable record ends in the -9994
                // result rather than an exception.
                TbBstFraudFeedbackStatus instance = Load(id);

                if (isLog)
                {
                    AppLog log = new AppLog();

                    log.UserId = Convert.ToString(userid);
                    log.Id = Guid.NewGuid().ToString();
                    log.LogContent = "删除";
                    log.LogObject = "TB_BST_FRAUD_FEEDBACK_STATUS";
                    log.LogType = "操作日志";
                    log.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

                    // Entity and log row are passed together to one Db call.
                    Db.TransDelete<TbBstFraudFeedbackStatus, AppLog>(instance, log);
                }
                else
                {
                    Db.TransDelete<TbBstFraudFeedbackStatus>(instance);
                }

                resultModel.ErrorCode = 0;
                // The caller's key is returned as text.
                resultModel.FiledKey = Convert.ToString(id);
                resultModel.ISSucceed = true;

                return resultModel;
            }
            catch (Exception e)
            {
                resultModel.ErrorCode = -9994;
                resultModel.FiledKey = Convert.ToString(id);
                resultModel.ISSucceed = false;
                e.DealErr("实体类的删除操作");
                return resultModel;
            }
        }

        /// <summary>
        /// 实体类的查询操作
        /// </summary>
        /// <param name="id">关键字标识</param>
        public static TbBstFraudFeedbackStatus Load(Object id)
        {
            // Primary-key lookup with no error handling of its own.
            return Db.GetModel<TbBstFraudFeedbackStatus>(id);
        }

        /// <summary>
        /// 获取所有实体的列表
        /// </summary>
        /// <returns></returns>
        public static IList<TbBstFraudFeedbackStatus> SelectList()
        {

            try
            {
                // No restriction is added, so every row of the mapped table is returned, with no
                // Enabled filter.
                NHibernate.ICriteria criteria = Db.Session.CreateCriteria(typeof(TbBstFraudFeedbackStatus));
                IList<TbBstFraudFeedbackStatus> collection = criteria.List<TbBstFraudFeedbackStatus>();
                return collection;
            }
            catch (Exception e)
            {
                e.DealErr("查询");
                // Failure gives null rather than an empty list.
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// 实体类的插入操作
        /// </summary>
        /// <param name="info">实体类模型信息</param>
        /// <returns>带操作是否成功，以及附带的信息.</returns>
        public static ResultModel Insert(TbBstFraudFeedbackStatus info, Object userid, bool isLog)
        {
            ResultModel resultModel = new ResultModel();

            try
            {
                // Starting value only, replaced by the key Db returns in either branch.
                object id = 0;
                if (isLog)
                {
                    AppLog log = new AppLog();

                    log.UserId = Convert.ToString(userid);
                    log.Id = Guid.NewGuid().ToString();
                    log.LogContent = "新建";
                    log.LogObject = "TB_BST_FRAUD_FEEDBACK_STATUS";
                    log.LogType = "操作日志";
                    log.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

                    id = Db.TransInsert<TbBstFraudFeedbackStatus, AppLog>(info, log);
                }
                else
                {
                    id = Db.TransInsert<TbBstFraudFeedbackStatus>(info);
                }

                resultModel.ErrorCode = 0;
                // The generated key is returned as text for the caller to use.
                resultModel.FiledKey = Convert.ToString(id);
                resultModel.ISSucceed = true;

                return resultModel;
            }
            catch (Exception e)
            {
                resultModel.ErrorCode = -9998;
                // Empty because no row was created.
                resultModel.FiledKey = "";
                resultModel.ISSucceed = false;
                e.DealErr("实体类的插入操作");
                return resultModel;
            }
        }

        /// <summary>
        /// 实体类的修改操作
        /// </summary>
        /// <param name="info">实体类模型信息</param>
        /// <returns>带操作是否成功，以及附带的信息.</returns>
        public static ResultModel Update(TbBstFraudFeedbackStatus info, Object userid, bool isLog)
        {
            ResultModel resultModel = new ResultModel();

            try
            {

                if (isLog)
                {
                    AppLog log = new AppLog();
                    log.UserId = Convert.ToString(userid);
                    log.Id = Guid.NewGuid().ToString();
                    log.LogContent = "修改";
                    log.LogObject = "TB_BST_FRAUD_FEEDBACK_STATUS";
                    log.LogType = "操作日志";
                    log.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

                    Db.TransUpdate<TbBstFraudFeedbackStatus, AppLog>(info, log);
                }
                else
                {
                    Db.TransUpdate<TbBstFraudFeedbackStatus>(info);
                }

                resultModel.ErrorCode = 0;
                // Update reports no key; info already holds it.
                resultModel.FiledKey = "";
                resultModel.ISSucceed = true;

                return resultModel;
            }
            catch (Exception e)
            {
                // -9997 identifies a failed update.
                resultModel.ErrorCode = -9997;
                resultModel.FiledKey = "";
                resultModel.ISSucceed = false;
                e.DealErr("实体类的修改操作");
                return resultModel;
            }
        }


        #endregion

        #region 反馈自己的状态
        /// <summary>
        /// 查询自己反馈的状态
        /// </summary>
        /// <param name="FeedId"></param>
        /// <param name="user"></param>
        /// <returns></returns>
        public static DataTable CheckFeedbackStatus(string FeedId, string user)
        {

            // This empty table is replaced by the one GetDT returns.
            DataTable dt = new System.Data.DataTable();
            // Matching on both the feedback id and the operator gives at most that user's rows for
            // one feedback item. An empty table means the user has no status row for it yet. Only
            // ID is selected.
            string sql = "select ID from tb_bst_fraud_feedback_status t where t.feedbackid = :feedID and t.operatorsid = :userid";

            // The values are bound under names that match the :feedID and :userid placeholders,
            // not spliced into the SQL text.
            OracleParameter[] orclParam =
            {
                     new OracleParameter(":feedID",FeedId),
                     new OracleParameter(":userid",user)
            };
            dt = OrclHelper.GetDT(sql, orclParam);
            return dt;
        }
        /// <summary>
        /// 更新反馈状态
        /// </summary>
        /// <param name="feedstatus"></param>
        public static void UpdateStatus(TbBstFraudFeedbackStatus feedstatus)
        {
            // Only result, resultdate and movesign change, and movesign is reset to '0' on every
            // call. If no row has the given id, no row is updated.
            string sql = "update tb_bst_fraud_feedback_status set result = :result,resultdate= :resultdate,movesign = '0' where id = :id";

            // The three values come straight from the entity, so feedstatus.Id must be set to the
            // target row's ID.
            OracleParameter[] orclParam =
            {
                     new OracleParameter(":result",feedstatus.Result),
                     new OracleParameter(":resultdate",feedstatus.Resultdate),
                     new OracleParameter(":id",feedstatus.Id)
            };

            // This bypasses Db and writes no AppLog row. With no try/catch here, anything
            // OrclHelper throws reaches the caller.
            OrclHelper.ExecuteOracle(sql, orclParam);
        }
        #endregion
    }
}
