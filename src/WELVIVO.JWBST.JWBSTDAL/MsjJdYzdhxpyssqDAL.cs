/*
 * Provides static create, read, update and delete operations for MsjJdYzdhxpyssq records through
 * the shared Db helper and an NHibernate session. Each write method takes a user id and an isLog
 * flag. When isLog is set, it builds an AppLog entry naming the table and the action and passes it
 * to the same Db transaction call as the entity. A logged Delete marks the row disabled (Enabled
 * "0") instead of removing it, and SelectList returns only rows with Enabled "1", so logged
 * deletions drop out of listings. Failures go to MSEx.DealErr and come back as a ResultModel with
 * ISSucceed false and a per-operation error code.
 */
using System;
using System.Collections.Generic;
using NHibernate;
using NHibernate.Criterion;

using WELVIVO.JWBST.JWBSTEntity;

using WELVIVO.Framework.AuthEntity;
using WELVIVO.Framework.MSException;
using WELVIVO.Framework.AuthUtility;
namespace WELVIVO.JWBST.JWBSTDAL
{
    public class MsjJdYzdhxpyssqDAL
    {
        /// <summary>
        /// Deletes one record by key and reports the outcome. FiledKey carries the key back on both
        /// success and failure, and error code -9994 marks a failed delete.
        /// </summary>
        public static ResultModel Delete(object sqid, object userid, bool isLog)
        {
            ResultModel result = new ResultModel();
            try
            {
                // The entity is loaded first because both branches hand a mapped object, not a
                // key, to Db.
                var info = Load(sqid);
                // The logged path is a soft delete: the row stays in the table with Enabled set to
                // "0", and the log entry is written in the same TransUpdate call. The unlogged
                // path removes the row outright.
                if (isLog)
                {
                    AppLog applog = new AppLog();
                    applog.UserId = Convert.ToString(userid);
                    applog.Id = Guid.NewGuid().ToString();
                    applog.LogContent = "删除";
                    applog.LogObject = "MSJ_JD_YZDHXPYSSQ";
                    applog.LogType = "操作日志";
                    // The log timestamp is the local clock formatted as text, and each log entry
                    // gets a fresh GUID as its id.
                    applog.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    info.Enabled = "0";
                    Db.TransUpdate(info, applog);
                }
                else
                {
                    Db.TransDelete(info);
                }                
                result.ErrorCode = 0;
                result.FiledKey = Convert.ToString(sqid);
                result.ISSucceed = true;
            }
            catch (Exception exc)
            {
                result.ErrorCode = -9994;
                result.FiledKey = Convert.ToString(sqid);
                result.ISSucceed = false;
                MSEx.DealErr(exc, "实体类的删除操作");
            }
            return result;
        }


        public static MsjJdYzdhxpyssq Load(object sqid)
        {
            return Db.GetModel<MsjJdYzdhxpyssq>(sqid);           
        }
        /// <summary>
        /// Returns only enabled rows. If the query throws, it returns null rather than an empty
        /// list, so callers have to handle null.
        /// </summary>
        public static IList<MsjJdYzdhxpyssq> SelectList()
        {
            try
            {
                ICriteria icriteria = Db.Session.CreateCriteria(typeof(MsjJdYzdhxpyssq));
                icriteria.Add(Restrictions.Eq("Enabled", "1"));
                IList<MsjJdYzdhxpyssq> list = icriteria.List<MsjJdYzdhxpyssq>();
                return list;
            }
            catch (Exception exc)
            {
                MSEx.DealErr(exc, "查询");
                return null;
            }
            finally
            {
            }
        }
        /// <summary>
        /// FiledKey receives the key returned by TransInsert, converted to a string. On failure it
        /// is empty and ErrorCode is -9998.
        /// </summary>
        public static ResultModel Insert(MsjJdYzdhxpyssq info, object userid, bool isLog)
        {
            ResultModel result = new ResultModel();
            try
            {
                object okey;
                if (isLog)
                {
                    AppLog applog = new AppLog();
                    applog.UserId = Convert.ToString(userid);
                    applog.Id = Guid.NewGuid().ToString();
                    applog.LogContent = "新建";
                    applog.LogObject = "MSJ_JD_YZDHXPYSSQ";
                    applog.LogType = "操作日志";
                    applog.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    okey = Db.TransInsert(info, applog);
                }
                else
                {
                    okey = Db.TransInsert(info);
                }
                result.ErrorCode = 0;
                result.FiledKey = Convert.ToString(okey);
                result.ISSucceed = true;
            }
            catch (Exception exc)
            {
                result.ErrorCode = -9998;
                result.FiledKey = "";
                result.ISSucceed = false;
                MSEx.DealErr(exc, "实体类的插入操作");
            }
            return result;
        }
        /// <summary>
        /// Saves the caller's entity as given, with an optional log entry. FiledKey stays empty
        /// whether the update succeeds or fails, and -9997 marks a failure.
        /// </summary>
        public static ResultModel Update(MsjJdYzdhxpyssq info, object userid, bool isLog)
        {
            ResultModel result = new ResultModel();
            try
            {
                if (isLog)
                {
                    AppLog applog = new AppLog();
                    applog.UserId = Convert.ToString(userid);
                    applog.Id = Guid.NewGuid().ToString();
                    applog.LogContent = "修改";
                    applog.LogObject = "MSJ_JD_YZDHXPYSSQ";
                    applog.LogType = "操作日志";
                    applog.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    Db.TransUpdate(info, applog);
                }
                else
                {
                    Db.TransUpdate(info);
                }                
                result.ErrorCode = 0;
                result.FiledKey = "";
                result.ISSucceed = true;
            }
            catch (Exception exc)
            {
                result.ErrorCode = -9997;
                result.FiledKey = "";
                result.ISSucceed = false;
                MSEx.DealErr(exc, "实体类的修改操作");
            }
            return result;
        }


    }
}
