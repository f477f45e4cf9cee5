/*
 * Static data-access helpers for AdminUserResourceWidgetrule records, built on the shared Db
 * helper and its NHibernate session. Delete, Insert and Update each wrap a single Db call in
 * try/catch and report the outcome through a ResultModel rather than throwing, with ErrorCode 0 on
 * success and a distinct negative code per operation on failure. When isLog is true, each builds
 * an AppLog row tagged with the table name and an action word and hands it to Db in the same call
 * as the entity. Delete relies on Load to fetch the entity by key first.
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
    /// 实体类AdminUserResourceWidgetruleDAL的数据库操作
    /// </summary>
    public class AdminUserResourceWidgetruleDAL
    {

        #region 操作
        /// <summary>
        ///  删除执行代码 
        /// </summary>
        /// <param name="id"></param>
        public static ResultModel Delete(object id, object userid, bool isLog)
        {
            ResultModel model = new ResultModel();
            try
            {
                // The row is loaded before removal, so the key must match a stored record; an
                // exception from either the load or the delete ends in the catch with ErrorCode
                // -9994.
                AdminUserResourceWidgetrule entity = Load(id);
                if (isLog)
                {
                    AppLog log = new AppLog();
                    // Convert.ToString gives an empty string for a null userid, so a log row is
                    // still built; a numeric id such as 42 becomes "42".
                    log.UserId = Convert.ToString(userid);
                    log.Id = Guid.NewGuid().ToString();
                    log.LogContent = "删除";
                    log.LogObject = "ADMIN_USER_RESOURCE_WIDGETRULE";
                    log.LogType = "操作日志";
                    // The time is stored as local-time text with a 24-hour clock and whole
                    // seconds, not as a DateTime value.
                    log.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    Db.TransDelete<AdminUserResourceWidgetrule, AppLog>(entity, log);
                }
                else
                {
                    Db.TransDelete<AdminUserResourceWidgetrule>(entity);
                }

                model.ErrorCode = 0;
                // The key is echoed back on success and on failure alike, so a caller can match
                // the result to the record it asked about.
                model.FiledKey = Convert.ToString(id);
                model.ISSucceed = true;
                return model;
            }
            catch (Exception ex)
            {
                model.ErrorCode = -9994;
                model.FiledKey = Convert.ToString(id);
                model.ISSucceed = false;
                // DealErr receives the exception with a context label and nothing is rethrown;
                // callers see the failure only through ISSucceed and ErrorCode.
                ex.DealErr("实体类的删除操作");
                return model;
            }
        }
        /// <summary>
        /// 加载 
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static AdminUserResourceWidgetrule Load(object id)
        {
            // No try/catch here, so lookup errors reach the caller; inside Delete they are caught
            // there.
            return Db.GetModel<AdminUserResourceWidgetrule>(id);
        }

        /// <summary>
        /// 查询列表 
        /// </summary>
        /// <returns></returns>
        public static IList<AdminUserResourceWidgetrule> SelectList()
        {
            try
            {
                ICriteria cri = Db.Session.CreateCriteria(typeof(AdminUserResourceWidgetrule));
                // The match is against the string "1", so only rows whose Enabled value is exactly
                // that text are returned.
                cri.Add(Restrictions.Eq("Enabled", "1"));
                IList<AdminUserResourceWidgetrule> list = cri.List<AdminUserResourceWidgetrule>();
                return list;
            }
            catch (Exception ex)
            {
                ex.DealErr("查询");
                // Null signals a failed query, unlike an empty list when no enabled rows exist, so
                // callers must check for null before iterating.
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
        public static ResultModel Insert(AdminUserResourceWidgetrule info, object userid, bool isLog)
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
                    log.LogObject = "ADMIN_USER_RESOURCE_WIDGETRULE";
                    log.LogType = "操作日志";
                    log.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    // The key produced by the insert comes back from Db and is reported in
                    // FiledKey; a returned 42 becomes "42".
                    id = Db.TransInsert<AdminUserResourceWidgetrule, AppLog>(info, log);
                }
                else
                {
                    id = Db.TransInsert<AdminUserResourceWidgetrule>(info);
                }


                model.ErrorCode = 0;
                model.FiledKey = Convert.ToString(id);
                model.ISSucceed = true;
                return model;
            }
            catch (Exception ex)
            {
                model.ErrorCode = -9998;
                // No row was created, so the key is empty and ErrorCode -9998 marks a failed
                // insert.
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
        public static ResultModel Update(AdminUserResourceWidgetrule info, object userid, bool isLog)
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
                    log.LogObject = "ADMIN_USER_RESOURCE_WIDGETRULE";
                    log.LogType = "操作日志";
                    log.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    Db.TransUpdate<AdminUserResourceWidgetrule, AppLog>(info, log);
                }
                else
                {
                    Db.TransUpdate<AdminUserResourceWidgetrule>(info);
                }
                model.ErrorCode = 0;
                // Update never reports a key; FiledKey stays empty on both success and failure.
                model.FiledKey = "";
                model.ISSucceed = true;
                return model;
            }
            catch (Exception ex)
            {
                // -9997 separates a failed update from failed inserts (-9998) and deletes (-9994).
                model.ErrorCode = -9997;
                model.FiledKey = "";
                model.ISSucceed = false;
                ex.DealErr("实体类的修改操作");
                return model;
            }

        }
        #endregion
    }
}
