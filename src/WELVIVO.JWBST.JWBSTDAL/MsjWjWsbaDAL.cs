/*
 * Static data-access helpers for MsjWjWsba records. Load fetches one entity by key through
 * Db.GetModel, and SelectList returns only the rows whose Enabled property equals "1". Insert,
 * Update and Delete write through Db's Trans* calls. When isLog is true, each write method builds
 * an AppLog entry tagged MSJ_WJ_WSBA with the user id and a local timestamp, and passes it
 * together with the entity to the two-type overload. Write failures are not thrown to the caller:
 * they go to MSEx.DealErr and come back as a ResultModel with ISSucceed false and a negative
 * ErrorCode that differs per operation.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Data.OracleClient;
using WELVIVO.JWBST.JWBSTEntity;
using WELVIVO.Framework.MSException;
using System.Collections;
using NHibernate;
using WELVIVO.Framework.AuthEntity;
using WELVIVO.Framework.AuthUtility;

namespace WELVIVO.JWBST.JWBSTDAL
{
    /// <summary>
    /// MsjWjWsba的数据访问层
    /// </summary>
    public class MsjWjWsbaDAL
    {
        /// <summary>
        /// 删除
        /// </summary>
        public static ResultModel Delete(object dwid, object userid, bool isLog)
        {
            ResultModel result = new ResultModel();
            try
            {
                // The entity is loaded first so the whole object, not just its key, is handed to
                // TransDelete. An exception raised while loading lands in the same catch and
                // yields error -9994.
                MsjWjWsba Info = Load(dwid);

                if (isLog)
                {
                    AppLog log = new AppLog();
                    // Convert.ToString turns a null userid into an empty string instead of
                    // throwing.
                    log.UserId = Convert.ToString(userid);
                    log.Id = Guid.NewGuid().ToString();
                    log.LogContent = "删除";
                    log.LogObject = "MSJ_WJ_WSBA";
                    log.LogType = "操作日志";
                    // Local server time as text: year-month-day, then hour:minute:second on a
                    // 24-hour clock.
                    log.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    Db.TransDelete<MsjWjWsba, AppLog>(Info, log);
                }
                else
                {
                    Db.TransDelete<MsjWjWsba>(Info);
                }
                result.ErrorCode = 0;
                // On success FiledKey echoes the requested key as text.
                result.FiledKey = Convert.ToString(dwid);
                result.ISSucceed = true;
                return result;
            }
            catch (Exception ex)
            {
                // -9994 marks a failed delete, while Insert uses -9998 and Update -9997, so the
                // code alone tells which operation failed. FiledKey still names the record that
                // could not be deleted.
                result.ErrorCode = -9994;
                result.FiledKey = Convert.ToString(dwid);
                result.ISSucceed = false;
                MSEx.DealErr(ex, "实体类的删除操作");
                return result;
            }
        }

        /// <summary>
        /// 装载一个实体对象
        /// </summary>
        public static MsjWjWsba Load(Object dwid)
        {
            // There is no try/catch here, so whatever Db.GetModel does on a missing key or a
            // failure reaches the caller directly, unlike the write methods.
            return Db.GetModel<MsjWjWsba>(dwid);
        }


        /// <summary>
        /// 获取所有符合条件的记录
        /// </summary>
        public static IList<MsjWjWsba> SelectList()
        {
            try
            {
                ICriteria criteria = Db.Session.CreateCriteria(typeof(MsjWjWsba));
                // Only rows whose Enabled equals the string "1" are listed. SQL equality also
                // drops rows where Enabled is null.
                criteria.Add(NHibernate.Criterion.Restrictions.Eq("Enabled", "1"));
                IList<MsjWjWsba> list = criteria.List<MsjWjWsba>();
                return list;
            }
            catch (Exception ex)
            {
                MSEx.DealErr(ex, "查询");
                // A failed query returns null rather than an empty list, so callers must test for
                // null before iterating.
                return null;
            }
            finally
            {
            }

        }

        /// <summary>
        /// 新建功能
        /// </summary>
        public static ResultModel Insert(MsjWjWsba info, object userid, bool isLog)
        {
            ResultModel result = new ResultModel();
            try
            {
                Object oop;
                if (isLog)
                {
                    AppLog log = new AppLog();
                    log.UserId = Convert.ToString(userid);
                    log.Id = Guid.NewGuid().ToString();
                    log.LogContent = "新建";
                    log.LogObject = "MSJ_WJ_WSBA";
                    log.LogType = "操作日志";
                    log.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    // The value returned by TransInsert is taken as the new record's key and
                    // reported in FiledKey.
                    oop = Db.TransInsert<MsjWjWsba, AppLog>(info, log);
                }
                else
                {
                    oop = Db.TransInsert<MsjWjWsba>(info);
                }
                result.ErrorCode = 0;
                // If the insert returned null, Convert.ToString makes FiledKey an empty string.
                result.FiledKey = Convert.ToString(oop);
                result.ISSucceed = true;
                return result;
            }
            catch (Exception ex)
            {
                result.ErrorCode = -9998;
                // A failed insert has no key to report, so FiledKey is left empty.
                result.FiledKey = "";
                result.ISSucceed = false;
                MSEx.DealErr(ex, "实体类的插入操作");
                return result;
            }
        }
        /// <summary>
        /// 修改功能
        /// </summary>
        public static ResultModel Update(MsjWjWsba info, object userid, bool isLog)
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
                    log.LogObject = "MSJ_WJ_WSBA";
                    log.LogType = "操作日志";
                    log.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    Db.TransUpdate<MsjWjWsba, AppLog>(info, log);
                }
                else
                {
                    Db.TransUpdate<MsjWjWsba>(info);
                }
                result.ErrorCode = 0;
                // Update reports no key, because the caller already holds it in info.
                result.FiledKey = "";
                result.ISSucceed = true;
                return result;
            }
            catch (Exception ex)
            {
                result.ErrorCode = -9997;
                result.FiledKey = "";
                result.ISSucceed = false;
                MSEx.DealErr(ex, "实体类的修改操作");
                return result;
            }
        }
    }
}
