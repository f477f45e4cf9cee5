/*
 * Static data-access helpers for EntStation records, using the shared Db helper and its NHibernate
 * session. Delete, Insert and Update each wrap a single Db call in try/catch and report through a
 * ResultModel instead of throwing, with ErrorCode 0 on success and -9994, -9998 or -9997 on a
 * failed delete, insert or update. If isLog is true, an AppLog row tagged "ENT_STATION" and an
 * action word travels to Db in the same call as the entity. Delete loads the station through Load
 * first, and SelectList keeps only rows whose Enabled value is the string "1".
 */
using System;
using System.Collections.Generic;

using NHibernate;
using NHibernate.Criterion;

using WELVIVO.Framework.AuthEntity;
using WELVIVO.Framework.AuthUtility;
using WELVIVO.Framework.MSException;

namespace WELVIVO.Framework.AuthDAL
{
    /// <summary>
    /// 实体类EntStationDAL的数据库操作
    /// </summary>
    public class EntStationDAL
    {

        #region 操作
        /// <summary>
        ///  删除执行代码 
        /// </summary>
        /// <param name="stationid"></param>
        public static ResultModel Delete(object stationid, object userid, bool isLog)
        {
            ResultModel model = new ResultModel();
            try
            {
                // The station is fetched by key before removal; an error in the fetch or the
                // delete ends in ErrorCode -9994 with the key.
                EntStation entity = Load(stationid);
                if (isLog)
                {
                    AppLog log = new AppLog();
                    // Convert.ToString turns a null userid into an empty string, so logging still
                    // goes ahead.
                    log.UserId = Convert.ToString(userid);
                    log.Id = Guid.NewGuid().ToString();
                    log.LogContent = "删除";
                    log.LogObject = "ENT_STATION";
                    log.LogType = "操作日志";
                    // The time is kept as local-time text on a 24-hour clock, without fractions of
                    // a second.
                    log.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    Db.TransDelete<EntStation, AppLog>(entity, log);
                }
                else
                {
                    Db.TransDelete<EntStation>(entity);
                }

                model.ErrorCode = 0;
                // The key is echoed back on success and on failure alike.
                model.FiledKey = Convert.ToString(stationid);
                model.ISSucceed = true;
                return model;
            }
            catch (Exception ex)
            {
                model.ErrorCode = -9994;
                model.FiledKey = Convert.ToString(stationid);
                model.ISSucceed = false;
                // The exception goes to DealErr with a label and is not rethrown; ISSucceed and
                // ErrorCode carry the only failure signal.
                ex.DealErr("实体类的删除操作");
                return model;
            }
        }
        /// <summary>
        /// 加载 
        /// </summary>
        /// <param name="stationid"></param>
        /// <returns></returns>
        public static EntStation Load(object stationid)
        {
            // No try/catch here, so lookup errors reach the caller directly.
            return Db.GetModel<EntStation>(stationid);
        }

        /// <summary>
        /// 查询列表 
        /// </summary>
        /// <returns></returns>
        public static IList<EntStation> SelectList()
        {
            try
            {
                ICriteria cri = Db.Session.CreateCriteria(typeof(EntStation));
                // Only rows whose Enabled value is exactly the text "1" are returned.
                cri.Add(Restrictions.Eq("Enabled", "1"));
                IList<EntStation> list = cri.List<EntStation>();
                return list;
            }
            catch (Exception ex)
            {
                ex.DealErr("查询");
                // Null indicates a failed query, not an empty result; with no enabled stations the
                // list is empty instead.
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// 插入
        /// </summary>
        /// <param name="info"></param>
        public static ResultModel Insert(EntStation info, object userid, bool isLog)
        {
            ResultModel model = new ResultModel();
            try
            {
                object id;//返回该条记录的主键

                if (isLog)
                {
                    AppLog log = new AppLog();
                    log.UserId = Convert.ToString(userid);
                    log.Id = Guid.NewGuid().ToString();
                    log.LogContent = "新建";
                    log.LogObject = "ENT_STATION";
                    log.LogType = "操作日志";
                    log.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    // The key generated by the insert is returned by Db and reported as text; 42
                    // becomes "42".
                    id = Db.TransInsert<EntStation, AppLog>(info, log);
                }
                else
                {
                    id = Db.TransInsert<EntStation>(info);
                }


                model.ErrorCode = 0;
                model.FiledKey = Convert.ToString(id);
                model.ISSucceed = true;
                return model;
            }
            catch (Exception ex)
            {
                model.ErrorCode = -9998;
                // A failed insert leaves FiledKey empty, since no row exists, alongside ErrorCode
                // -9998.
                model.FiledKey = "";
                model.ISSucceed = false;
                ex.DealErr("实体类的插入操作");
                return model;
            }
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="info"></param>
        public static ResultModel Update(EntStation info, object userid, bool isLog)
        {
            ResultModel model = new ResultModel();
            try
            {

                if (isLog)
                {
                    AppLog log = new AppLog();
                    log.UserId = Convert.ToString(userid);
                    log.Id = Guid.NewGuid().ToString();
                    log.LogContent = "修改";
                    log.LogObject = "ENT_STATION";
                    log.LogType = "操作日志";
                    log.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    Db.TransUpdate<EntStation, AppLog>(info, log);
                }
                else
                {
                    Db.TransUpdate<EntStation>(info);
                }
                model.ErrorCode = 0;
                // FiledKey is always empty for updates, whatever the outcome.
                model.FiledKey = "";
                model.ISSucceed = true;
                return model;
            }
            catch (Exception ex)
            {
                model.ErrorCode = -9997;
                model.FiledKey = "";
                model.ISSucceed = false;
                // After DealErr the exception is swallowed, and the caller receives ErrorCode
                // -9997 with ISSucceed false.
                ex.DealErr("实体类的修改操作");
                return model;
            }

        }
        #endregion
    }
}
