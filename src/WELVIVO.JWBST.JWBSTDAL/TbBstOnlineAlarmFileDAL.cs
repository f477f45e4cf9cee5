/*
 * Data access for online alarm file records. Static Insert, Update and Delete return a ResultModel
 * and can add an AppLog row. Load and SelectList read through Db. IsExist runs a raw count query
 * through OrclHelper. Delete loads the entity by key before handing it to Db. IsExist counts rows
 * in TB_BST_ONLINE_ALARM, not in the alarm file table, for a given alarm id. Db failures are
 * caught and turned into negative error codes, with DealErr receiving the exception.
 */
using System;
using System.Collections.Generic;
using System.Data.OracleClient;
using System.Linq;
using WELVIVO.Framework.MSException;

using WELVIVO.JWBST.JWBSTEntity;
using WELVIVO.Framework.AuthUtility;
using WELVIVO.Framework.AuthEntity;

namespace WELVIVO.JWBST.JWBSTDAL
{
    /// <summary>
    /// Stateless; all members are static.
    /// </summary>
    public class TbBstOnlineAlarmFileDAL
    {
        #region
        /// <summary>
        /// 实体类的删除操作
        /// </summary>
        /// <param name="alarmfilepkid">关键字标识</param>
        public static ResultModel Delete(Object alarmfilepkid, Object userid, bool isLog)
        {
            ResultModel resultModel = new ResultModel();

            try
            {

                // The key is first resolved to an entity because Db deletes instances, not keys.
                // Any failure here also yields -9994.
                TbBstOnlineAlarmFile instance = Load(alarmfilepkid);

                if (isLog)
                {
                    AppLog log = new AppLog();

                    // Convert.ToString maps a null userid to an empty string.
                    log.UserId = Convert.ToString(userid);
                    log.Id = Guid.NewGuid().ToString();
                    log.LogContent = "删除";
                    log.LogObject = "TB_BST_ONLINE_ALARM_FILE";
                    log.LogType = "操作日志";
                    log.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

                    // The entity and its log row share one Db call.
                    Db.TransDelete<TbBstOnlineAlarmFile, AppLog>(instance, log);
                }
                else
                {
                    Db.TransDelete<TbBstOnlineAlarmFile>(instance);
                }

                resultModel.ErrorCode = 0;
                // The caller's key is echoed back.
                resultModel.FiledKey = Convert.ToString(alarmfilepkid);
                resultModel.ISSucceed = true;

                return resultModel;
            }
            catch (Exception e)
            {
                resultModel.ErrorCode = -9994;
                resultModel.FiledKey = Convert.ToString(alarmfilepkid);
                resultModel.ISSucceed = false;
                e.DealErr("实体类的删除操作");
                return resultModel;
            }
        }

        /// <summary>
        /// 实体类的查询操作
        /// </summary>
        /// <param name="alarmfilepkid">关键字标识</param>
        public static TbBstOnlineAlarmFile Load(Object alarmfilepkid)
        {
            // Direct primary-key read with no error handling of its own.
            return Db.GetModel<TbBstOnlineAlarmFile>(alarmfilepkid);
        }

        /// <summary>
        /// 获取所有实体的列表
        /// </summary>
        /// <returns></returns>
        public static IList<TbBstOnlineAlarmFile> SelectList()
        {

            try
            {
                // No filter: the whole table is listed.
                NHibernate.ICriteria criteria = Db.Session.CreateCriteria(typeof(TbBstOnlineAlarmFile));
                IList<TbBstOnlineAlarmFile> collection = criteria.List<TbBstOnlineAlarmFile>();
                return collection;
            }
            catch (Exception e)
            {
                e.DealErr("查询");
                // A failed query returns null instead of an empty list.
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
        public static ResultModel Insert(TbBstOnlineAlarmFile info, Object userid, bool isLog)
        {
            ResultModel resultModel = new ResultModel();

            try
            {
                // Replaced by the key Db reports in either branch.
                object id = 0;
                if (isLog)
                {
                    AppLog log = new AppLog();

                    log.UserId = Convert.ToString(userid);
                    log.Id = Guid.NewGuid().ToString();
                    log.LogContent = "新建";
                    log.LogObject = "TB_BST_ONLINE_ALARM_FILE";
                    log.LogType = "操作日志";
                    log.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

                    id = Db.TransInsert<TbBstOnlineAlarmFile, AppLog>(info, log);
                }
                else
                {
                    id = Db.TransInsert<TbBstOnlineAlarmFile>(info);
                }

                resultModel.ErrorCode = 0;
                // The new key is returned as text.
                resultModel.FiledKey = Convert.ToString(id);
                resultModel.ISSucceed = true;

                return resultModel;
            }
            catch (Exception e)
            {
                resultModel.ErrorCode = -9998;
                // No row was created, so no key is reported.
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
        public static ResultModel Update(TbBstOnlineAlarmFile info, Object userid, bool isLog)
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
                    log.LogObject = "TB_BST_ONLINE_ALARM_FILE";
                    log.LogType = "操作日志";
                    log.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

                    // The update and its log row go to Db together.
                    Db.TransUpdate<TbBstOnlineAlarmFile, AppLog>(info, log);
                }
                else
                {
                    Db.TransUpdate<TbBstOnlineAlarmFile>(info);
                }

                resultModel.ErrorCode = 0;
                // The key is not echoed on update.
                resultModel.FiledKey = "";
                resultModel.ISSucceed = true;

                return resultModel;
            }
            catch (Exception e)
            {
                // -9997 marks a failed update.
                resultModel.ErrorCode = -9997;
                resultModel.FiledKey = "";
                resultModel.ISSucceed = false;
                e.DealErr("实体类的修改操作");
                return resultModel;
            }
        }

        /// <summary>
        /// 验证该预警信息id是否已经保存过
        /// </summary>
        /// <param name="alarmid"></param>
        /// <returns></returns>
        public static bool IsExist(string alarmid)
        {
            // count(*) always returns exactly one row, so the scalar is the number of alarm rows
            // with this online_alarm_pkid.
            string sql = "select count(*) from TB_BST_ONLINE_ALARM where online_alarm_pkid = :onlieid";
            // The alarm id is bound as a parameter whose name matches the :onlieid placeholder.
            OracleParameter[] oras = new OracleParameter[] { new OracleParameter(":onlieid", alarmid) };

            // A result equal to "0" means no matching alarm row and gives false. Every other
            // result gives true; for example, a count of 2 returns true.
            if (OrclHelper.ExecuteScalar(sql, oras) == "0")
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        #endregion
    }
}
