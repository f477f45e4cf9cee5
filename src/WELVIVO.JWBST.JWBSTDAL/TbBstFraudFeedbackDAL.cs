/*
 * Gives static create, read, update and delete access to TbBstFraudFeedback records through the Db
 * helper and an NHibernate session, plus three raw Oracle SQL helpers run through OrclHelper. The
 * entity methods write an AppLog entry for each change when isLog is true, and they turn
 * exceptions into a failed ResultModel after calling MSEx.DealErr. The SQL helpers have no
 * try/catch, so any exception from OrclHelper reaches their caller. DelInsertID removes feedback
 * rows by insideid, ModifiedState sets status flags on rows chosen by WHERE text the caller
 * builds, and GetCode looks up a fraud-type code by description.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.OracleClient;
using NHibernate;
using WELVIVO.JWBST.JWBSTEntity;
using WELVIVO.Framework.MSException;
using WELVIVO.Framework.AuthEntity;
using WELVIVO.Framework.AuthUtility;

namespace WELVIVO.JWBST.JWBSTDAL
{
    public class TbBstFraudFeedbackDAL
    {
        /// <summary>
        /// 删除
        /// </summary>
        /// <returns>ReturnResult.ERROR：操作过程中出现异常  ReturnResult.FAILURE：未获取要删除数据的实例  ReturnResult.SUCCEED：正常执行</returns>
        public static ResultModel Delete(object id, object userid, bool isLog)
        {
            // Both branches remove the row. Unlike TbBstAdviseDAL, this Delete never just marks
            // the row with a deletion flag.
            ResultModel resultmodel = new ResultModel();
            try
            {
                // The Db delete calls take the entity itself, so it is loaded by key first.
                TbBstFraudFeedback model = Load(id);
                if (isLog == true)
                {
                    AppLog log = new AppLog();
                    log.UserId = Convert.ToString(userid);
                    log.Id = Guid.NewGuid().ToString();
                    log.LogContent = "删除";
                    log.LogObject = "TB_BST_FRAUD_FEEDBACK";
                    log.LogType = "操作日志";
                    log.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    Db.TransDelete<TbBstFraudFeedback, AppLog>(model, log);
                }
                else
                {
                    Db.TransDelete(model);
                }

                resultmodel.ErrorCode = 0;
                resultmodel.FiledKey = Convert.ToString(id);
                resultmodel.ISSucceed = true;
                return resultmodel;
            }
            catch (Exception ex)
            {
                // -9994 marks a failed delete, and FiledKey still echoes the requested id.
                resultmodel.ErrorCode = -9994;
                resultmodel.FiledKey = Convert.ToString(id);
                resultmodel.ISSucceed = false;

                MSEx.DealErr(ex, "实体类的删除操作");
                return resultmodel;
            }
        }

        /// <summary>
        /// 根据主键获取实体
        /// </summary>
        public static TbBstFraudFeedback Load(object id)
        {
            return Db.GetModel<TbBstFraudFeedback>(id);

        }

        /// <summary>
        /// 查询全部信息集合
        /// </summary>
        public static IList<TbBstFraudFeedback> SelectList()
        {
            try
            {
                // No restriction is added, so every feedback row is returned.
                ICriteria criteria = Db.Session.CreateCriteria(typeof(TbBstFraudFeedback));

                IList<TbBstFraudFeedback> models = criteria.List<TbBstFraudFeedback>();
                return models;
            }
            catch (Exception ex)
            {
                MSEx.DealErr(ex, "查询");
                // Null, not an empty list, signals a failed query, so callers must check for it.
                return null;
            }
            finally
            { }
        }

        /// <summary>
        /// 将信息插入数据表
        /// </summary>
        /// <returns>ReturnResult.ERROR：操作过程中出现异常  ReturnResult.SUCCEED：正常执行</returns>
        public static ResultModel Insert(TbBstFraudFeedback info, object userid, bool isLog)
        {
            ResultModel resultmodel = new ResultModel();
            try
            {
                object key;
                if (isLog == true)
                {
                    AppLog log = new AppLog();
                    log.UserId = Convert.ToString(userid);
                    log.Id = Guid.NewGuid().ToString();
                    log.LogContent = "新建";
                    log.LogObject = "TB_BST_FRAUD_FEEDBACK";
                    log.LogType = "操作日志";
                    log.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    // The key returned by the insert becomes FiledKey below, whether or not a log
                    // entry was written.
                    key = Db.TransInsert<TbBstFraudFeedback, AppLog>(info, log);
                }
                else
                {
                    key = Db.TransInsert(info);
                }

                resultmodel.ErrorCode = 0;
                resultmodel.FiledKey = Convert.ToString(key);
                resultmodel.ISSucceed = true;
                return resultmodel;
            }
            catch (Exception ex)
            {
                // -9998 identifies a failed insert, with a blank FiledKey.
                resultmodel.ErrorCode = -9998;
                resultmodel.FiledKey = "";
                resultmodel.ISSucceed = false;

                MSEx.DealErr(ex, "实体类的插入操作");
                return resultmodel;
            }
        }

        /// <summary>
        /// 将实体的更新信息更新至数据表
        /// </summary>
        /// <returns>ReturnResult.WAITEXECUTE 默认 ReturnResult.ERROR：操作过程中出现异常  ReturnResult.SUCCEED：正常执行</returns>

        public static ResultModel Update(TbBstFraudFeedback info, object userid, bool isLog)
        {
            ResultModel resultmodel = new ResultModel();
            try
            {
                if (isLog == true)
                {
                    AppLog log = new AppLog();
                    log.UserId = Convert.ToString(userid);
                    log.Id = Guid.NewGuid().ToString();
                    log.LogContent = "修改";
                    log.LogObject = "TB_BST_FRAUD_FEEDBACK";
                    log.LogType = "操作日志";
                    log.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    Db.TransUpdate<TbBstFraudFeedback, AppLog>(info, log);
                }                
                else
                {
                    Db.TransUpdate(info);
                }
                             
                // Update leaves FiledKey empty on both success and failure.
                resultmodel.ErrorCode = 0;
                resultmodel.FiledKey = "";
                resultmodel.ISSucceed = true;
                return resultmodel;
            }
            catch (Exception ex)
            {
                resultmodel.ErrorCode = -9997;
                resultmodel.FiledKey = "";
                resultmodel.ISSucceed = false;

                MSEx.DealErr(ex, "实体类的修改操作");
                return resultmodel;
            }
        }

        #region 自定义方法
        ///
        ///<summary>
        ///删除关联处置信息
        ///</summary>
        ///<param name="insertId">关联ID</param>
        ///<returns></returns>
        ///
        public static int DelInsertID(string insertId)
        {
            // Removes every row whose insideid matches, not only one, and returns whatever
            // OrclHelper.ExecuteOracle reports.
            string sql = "delete from tb_bst_fraud_feedback t where t.insideid = :insideid";
            OracleParameter[] parms = new OracleParameter[] {
            new OracleParameter(":insideid", (object)insertId ?? DBNull.Value)
            };
            return OrclHelper.ExecuteOracle(sql, parms);
        }

        /// <summary>
        /// 修改反馈结果状态
        /// </summary>
        /// <param name="sqlwhere"></param>
        /// <returns></returns>
        public static int ModifiedState(string sqlwhere,string user)
        {
            // Every branch sets resultstatus to '1'. A user value of "1", "2" or "3" also sets
            // ydrs, ltrs or dxrs to '1'. Any other value, including null, sets only resultstatus.
            string sql = "";
            if (user == "1")
            {
                // sqlwhere is appended straight after the SET list, so it must begin with a space
                // and its own WHERE. For example, user "2" with " where ..." yields update
                // tb_bst_fraud_feedback set resultstatus = '1',ltrs = '1' where .... An empty
                // sqlwhere updates every row.
                sql = "update tb_bst_fraud_feedback set resultstatus = '1',ydrs = '1'" + sqlwhere;
            }
            else if (user == "2")
            {
                sql = "update tb_bst_fraud_feedback set resultstatus = '1',ltrs = '1'" + sqlwhere;
            }
            else if (user == "3")
            {
                sql = "update tb_bst_fraud_feedback set resultstatus = '1',dxrs = '1'" + sqlwhere;
            }
            else
            {
                sql = "update tb_bst_fraud_feedback set resultstatus = '1'" + sqlwhere;
            }
            return OrclHelper.ExecuteOracle(sql);
        }
        /// <summary>
        /// 获取诈骗类型的code
        /// </summary>
        /// <param name="frName"></param>
        /// <returns></returns>
        public static string GetCode(string frName)
        {
            // Only dictionary rows under parentnode FRAUDTYPE are searched, matched on the exact
            // description. A null name becomes the empty string, and each single quote is doubled,
            // so a'b is sent as 'a''b' and stays one literal.
            string sql = "select t.code from tb_bst_dic t where t.parentnode = 'FRAUDTYPE' and t.description = '" + (frName ?? "").Replace("'", "''") + "'";
            return OrclHelper.ExecuteScalar(sql);

        }
        #endregion
    }


}
