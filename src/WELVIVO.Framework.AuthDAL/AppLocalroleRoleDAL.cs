/*
 * Static data-access helpers for AppLocalroleRole records that wrap Db calls and return a
 * ResultModel for each write. When asked, a write also builds an AppLog entry tagged
 * "APP_LOCALROLE_ROLE", with the operation word, the operator id and a text timestamp, and passes
 * it together with the entity to the Db.Trans* call. Delete resolves the key through Load before
 * deleting. SelectList has no filter, so it returns every row through the shared Db.Session.
 * Exceptions are caught, given to MSEx.DealErr and mapped to -9994, -9998 or -9997.
 */
using System;
using System.Collections.Generic;
using WELVIVO.Framework.AuthEntity;
using NHibernate;
using NHibernate.Criterion;
using WELVIVO.Framework.AuthUtility;
using WELVIVO.Framework.MSException;

namespace WELVIVO.Framework.AuthDAL
{
    public class AppLocalroleRoleDAL
    {
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="id">主键</param>
        /// <param name="userid">操作人</param>
        /// <param name="isLog">是否需要记录日志</param>
        /// <returns></returns>
        public static ResultModel Delete(object id, object userid, Boolean isLog)
        {
            ResultModel model = new ResultModel();
            try
            {
                // The object handed to TransDelete is the one Load returned for id, not the raw
                // key.
                AppLocalroleRole obj = AppLocalroleRoleDAL.Load(id);
                if (isLog)
                {

                    AppLog log = new AppLog();
                    log.UserId = Convert.ToString(userid);
                    // Each log entry gets its own new GUID string as its key.
                    log.Id = Guid.NewGuid().ToString();
                    log.LogContent = "删除";
                    log.LogObject = "APP_LOCALROLE_ROLE";
                    log.LogType = "操作日志";
                    log.Opratetime = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    // The generic pair tells Db to handle the role entity and the AppLog entry in
                    // a single call.
                    Db.TransDelete<AppLocalroleRole, AppLog>(obj, log);
                }
                else
                {
                    Db.TransDelete<AppLocalroleRole>(obj);
                }
                model.ErrorCode = 0;
                // On success the key is the requested id as text. A null id becomes an empty
                // string through Convert.ToString.
                model.FiledKey = Convert.ToString(id);

                model.ISSucceed = true;
                return model;
            }
            catch (Exception ex)
            {
                // Delete failures use -9994, and the key is kept so the caller can match the error
                // to the record.
                model.ErrorCode = -9994;
                model.FiledKey = Convert.ToString(id);

                model.ISSucceed = false;
                MSEx.DealErr(ex, "实体类的删除操作");
                return model;
            }
        }
        /// <summary>
        /// 读取
        /// </summary>
        /// <param name="id">主键</param>
        /// <returns></returns>
        public static AppLocalroleRole Load(object id)
        {
            // Exceptions are not caught here when the method is called directly. Inside Delete
            // they are caught by Delete's handler.
            return Db.GetModel<AppLocalroleRole>(id);
        }
        /// <summary>
        /// 读取列表
        /// </summary>
        /// <returns></returns>
        public static IList<AppLocalroleRole> SelectList()
        {
            try
            {
                // There is no restriction and no paging, so the whole table is loaded into memory
                // at once.
                ICriteria crite = Db.Session.CreateCriteria(typeof(AppLocalroleRole));
                IList<AppLocalroleRole> list = crite.List<AppLocalroleRole>();
                return list;
            }
            catch (Exception ex)
            {
                MSEx.DealErr(ex, "查询");
                // A query error gives null, while no rows gives an empty list.
                return null;
            }
            finally
            {
            }
        }
        /// <summary>
        /// 插入
        /// </summary>
        /// <param name="info">实体对象</param>
        /// <param name="userid">操作人</param>
        /// <param name="isLog">是否需要记录日志</param>
        /// <returns></returns>
        public static ResultModel Insert(AppLocalroleRole info, object userid, Boolean isLog)
        {
            ResultModel model = new ResultModel();
            try
            {
                object obj;
                if (isLog)
                {
                    AppLog log = new AppLog();
                    log.UserId = Convert.ToString(userid);
                    log.Id = Guid.NewGuid().ToString();
                    log.LogContent = "新建";
                    log.LogObject = "APP_LOCALROLE_ROLE";
                    log.LogType = "操作日志";
                    log.Opratetime = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

                    // With logging, TransInsert gets both the new entity and its "新建" log entry,
                    // and its return value is kept as the key.
                    obj = Db.TransInsert<AppLocalroleRole, AppLog>(info, log);
                }
                else
                {
                    obj = Db.TransInsert<AppLocalroleRole>(info);
                }

                model.ErrorCode = 0;
                // FiledKey holds TransInsert's return value converted to text.
                model.FiledKey = Convert.ToString(obj);

                model.ISSucceed = true;
                return model;
            }
            catch (Exception ex)
            {
                // Insert failures use -9998 with an empty key.
                model.ErrorCode = -9998;
                model.FiledKey = "";

                model.ISSucceed = false;
                MSEx.DealErr(ex, "实体类的插入操作");
                return model;
            }

        }
        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="info">实体类</param>
        /// <param name="userid">操作人</param>
        /// <param name="isLog">是否需要记录日志</param>
        /// <returns></returns>
        public static ResultModel Update(AppLocalroleRole info, object userid, Boolean isLog)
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
                    log.LogObject = "APP_LOCALROLE_ROLE";
                    log.LogType = "操作日志";
                    log.Opratetime = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    // info is saved as passed in, and no check is made that the row exists
                    // beforehand.
                    Db.TransUpdate<AppLocalroleRole, AppLog>(info, log);
                }
                else
                {
                    Db.TransUpdate<AppLocalroleRole>(info);
                }

                model.ErrorCode = 0;
                // No key is reported for updates.
                model.FiledKey = "";

                model.ISSucceed = true;
                return model;

            }
            catch (Exception ex)
            {
                // Update failures use -9997. The exception itself reaches only MSEx.DealErr, not
                // the ResultModel.
                model.ErrorCode = -9997;
                model.FiledKey = "";

                model.ISSucceed = false;
                MSEx.DealErr(ex, "实体类的修改操作");
                return model;
            }
        }
    }
}
