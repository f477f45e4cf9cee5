/*
 * Reads and writes TbBstOnlineAlarm records in two ways: NHibernate-backed calls through the Db
 * helper, and one hand-built Oracle insert through OrclHelper. Insert, Update and Delete may add
 * an AppLog row built from the acting user when isLog is true. They turn any exception into a
 * ResultModel whose ErrorCode names the failed operation, after reporting it to MSEx.DealErr.
 * SelectList returns every alarm row without filtering, or null on error. InsertGetID writes the
 * ten listed columns with bound parameters and reports success as a bool; it writes no AppLog row
 * and catches nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using WELVIVO.JWBST.JWBSTEntity;
using NHibernate;
using WELVIVO.Framework.MSException;
using WELVIVO.Framework.AuthUtility;
using NHibernate.Criterion;
using WELVIVO.Framework.AuthEntity;

namespace WELVIVO.JWBST.JWBSTDAL
{
    /// <summary>
    /// 报警信息表DAO基类
    /// </summary>
    public class TbBstOnlineAlarmDAL
    {
        #region Delete

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="onlinealarmpkid">报警信息表编号</param>
        /// <param name="userid">该操作的用户</param>
        /// <param name="isLog">是否需要写入日志</param>
        /// <returns>返回的结果</returns>
        public static ResultModel Delete(object onlinealarmpkid,object userid,bool isLog)
        {
            ResultModel result = new ResultModel();
            try
            {
                // Loading comes first because the Db delete calls need the entity; an error while
                // loading is reported as a delete failure.
                TbBstOnlineAlarm info = Load(onlinealarmpkid);
                if (isLog)
                {
                    AppLog log = new AppLog();
                    log.UserId = Convert.ToString(userid);
                    log.Id = Guid.NewGuid().ToString();
                    log.LogContent = "删除";
                    log.LogObject = "TB_BST_ONLINE_ALARM";
                    log.LogType = "操作日志";
                    log.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    // With logging on, the alarm entity and its AppLog row are passed to Db in a
                    // single call.
                    Db.TransDelete<TbBstOnlineAlarm, AppLog>(info, log);
                }
                else
                {
                    Db.TransDelete<TbBstOnlineAlarm>(info);
                }

                result.ErrorCode = 0;
                result.FiledKey = Convert.ToString(onlinealarmpkid);
                result.ISSucceed = true;
                return result;

            }
            catch (Exception e)
            {
                result.ErrorCode = -9994;
                // FiledKey holds the requested key even on failure, so a caller deleting several
                // alarms can tell which one failed.
                result.FiledKey = Convert.ToString(onlinealarmpkid);
                result.ISSucceed = false;
                MSEx.DealErr(e, "实体类的删除操作");
                return result;
            }
        }
        #endregion

        #region Load
        /// <summary>
        /// 根据主键加载一个报警信息表
        /// </summary>
        /// <param name="onlinealarmpkid">编号</param>
        /// <returns>返回一个报警信息表对象</returns>
        public static TbBstOnlineAlarm Load(object onlinealarmpkid)
        {
            return Db.GetModel<TbBstOnlineAlarm>(onlinealarmpkid);
        }
        #endregion

        #region SelectList
        /// <summary>
        /// 查询多个报警信息表
        /// </summary>
        public static IList<TbBstOnlineAlarm> SelectList()
        {
            try
            {
                ICriteria h = Db.Session.CreateCriteria(typeof(TbBstOnlineAlarm));
                // This query has no restriction, so all alarm rows are returned, whatever their
                // processing state.
                IList<TbBstOnlineAlarm> list = h.List<TbBstOnlineAlarm>();
                return list;
            }
            catch (Exception e)
            {
                MSEx.DealErr(e, "查询");
                // Null here signals a query error, unlike an empty list, which means there are no
                // rows.
                return null;
            }
            finally
            {
            }
        }

        #endregion

        #region Insert

        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="info">报警信息表对象</param>
        /// <param name="userid">该操作的用户</param>
        /// <param name="isLog">是否需要写入日志</param>
        public static ResultModel Insert(TbBstOnlineAlarm info, object userid, bool isLog)
        {
            ResultModel result = new ResultModel();
            try
            {
                object strguid;
                if (isLog)
                {
                    AppLog log = new AppLog();
                    log.UserId = Convert.ToString(userid);
                    log.Id = Guid.NewGuid().ToString();
                    log.LogContent = "新建";
                    log.LogObject = "TB_BST_ONLINE_ALARM";
                    log.LogType = "操作日志";
                    log.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    strguid = Db.TransInsert<TbBstOnlineAlarm, AppLog>(info, log);
                }
                else
                {
                    strguid = Db.TransInsert<TbBstOnlineAlarm>(info);
                }
                result.ErrorCode = 0;
                // The string form of the value returned by the Db insert call is passed back as
                // FiledKey; on failure it is empty.
                result.FiledKey = Convert.ToString(strguid);
                result.ISSucceed = true;
                return result;
            }
            catch (Exception e)
            {
                result.ErrorCode = -9998;
                result.FiledKey = "";
                result.ISSucceed = false;
                MSEx.DealErr(e, "实体类的插入操作");
                return result;
            }
        }

        #endregion

        #region Update

        /// <summary>
        /// 修改一个报警信息表
        /// </summary>
        /// <param name="info">报警信息表对象</param>
        /// <param name="userid">修改的用户</param>
        /// <param name="isLog">是否需要写入日志</param>
        public static ResultModel Update(TbBstOnlineAlarm info,object userid,bool isLog)
        {
            ResultModel result = new ResultModel();
            try
            {
                if (isLog)
                {
                    AppLog log = new AppLog();
                    log.UserId = Convert.ToString(userid);
                    log.Id = Guid.NewGuid().ToString();
                    log.LogContent = "修改";
                    log.LogObject = "TB_BST_ONLINE_ALARM";
                    log.LogType = "操作日志";
                    log.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    Db.TransUpdate<TbBstOnlineAlarm, AppLog>(info, log);
                }
                else
                {
                    Db.TransUpdate<TbBstOnlineAlarm>(info);
                }
                result.ErrorCode = 0;
                result.FiledKey = "";
                result.ISSucceed = true;
                return result;
            }
            catch (Exception e)
            {
                // A failed update reports -9997 with an empty FiledKey after the exception is
                // reported.
                result.ErrorCode = -9997;
                result.FiledKey = "";
                result.ISSucceed = false;
                MSEx.DealErr(e, "实体类的修改操作");
                return result;
            }
        }
        /// <summary>
        /// 添加一条记录返回是否插入成功。
        /// </summary>
        public static bool InsertGetID(TbBstOnlineAlarm online)
        {
            StringBuilder sql = new StringBuilder();
            // The column list and the placeholder list below must stay in the same order and
            // count, ten of each, or values land in the wrong columns.
            sql.Append("insert into TB_BST_ONLINE_ALARM(");
            sql.Append("ONLINE_ALARM_PKID,USER_ID,PHONE_NO,GPS_X,ALARM_TYPE,ALARM_MESSAGE,ALARM_DATE,PROCESS_RESULT,PROCESS_DATE,GPS_Y)");
            sql.Append(" values (");
            // Each value is bound through a named placeholder with a colon prefix, which matches
            // the parameter names declared next, so values are never spliced into the SQL text.
            sql.Append(":ONLINE_ALARM_PKID,:USER_ID,:PHONE_NO,:GPS_X,:ALARM_TYPE,:ALARM_MESSAGE,:ALARM_DATE,:PROCESS_RESULT,:PROCESS_DATE,:GPS_Y)");

            // ONLINE_ALARM_PKID is taken from the entity, so the caller must set OnlineAlarmPkid
            // before calling; the statement generates no key of its own.
            System.Data.OracleClient.OracleParameter[] parameters = {
					new System.Data.OracleClient.OracleParameter(":ONLINE_ALARM_PKID", online.OnlineAlarmPkid),
					new System.Data.OracleClient.OracleParameter(":USER_ID", online.UserId),
					new System.Data.OracleClient.OracleParameter(":PHONE_NO", online.PhoneNo),
					new System.Data.OracleClient.OracleParameter(":GPS_X", online.GpsX),
					new System.Data.OracleClient.OracleParameter(":ALARM_TYPE", online.AlarmType),
					new System.Data.OracleClient.OracleParameter(":ALARM_MESSAGE", online.AlarmMessage),
					new System.Data.OracleClient.OracleParameter(":ALARM_DATE", online.AlarmDate),
					new System.Data.OracleClient.OracleParameter(":PROCESS_RESULT", online.ProcessResult),
					new System.Data.OracleClient.OracleParameter(":PROCESS_DATE", online.ProcessDate),
					new System.Data.OracleClient.OracleParameter(":GPS_Y", online.GpsY)};
            // This runs through OrclHelper instead of Db, so it bypasses the NHibernate session,
            // writes no AppLog row and lets database errors reach the caller.
            int rows = OrclHelper.ExecuteOracle(sql.ToString(), parameters);
            // Success means at least one affected row; for a single-row insert that succeeds,
            // ExecuteOracle's count is 1 and true is returned. The method returns only this flag,
            // not the inserted key.
            if (rows > 0)
            {
                return true;
            }
            return false;
        }
        #endregion
    }
}
