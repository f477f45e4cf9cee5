/*
 * Provides static create, read, update and delete access to AdminUserResource records through the
 * shared Db helper, with an optional operation-log entry for each change. Each write method builds
 * an AppLog row when isLog is true and passes it to the two-type Db overload together with the
 * entity; otherwise it calls the single-type overload. Errors come back as a ResultModel rather
 * than as exceptions. Delete relies on Load to fetch the entity before removing it, and SelectList
 * queries through the NHibernate session exposed by Db.
 */
using System;
using System.Collections.Generic;
using WELVIVO.Framework.AuthUtility;
using System.Data.SqlClient;
using WELVIVO.Framework.AuthEntity;
using WELVIVO.Framework.MSException;
namespace WELVIVO.Framework.AuthDAL {
    public class AdminUserResourceDAL {
        // <summary>
        // 删除实体对象
        // <summary>
        // <param name="id">要删除对象的主键值</param>
        // <param name="userid">操作用户的ID</param>
        // <param name="isLog">是否需要保存日志</param>
        // <returns>ResultModel对象</returns>
        public static ResultModel Delete(object id, object userid, bool isLog) {
            ResultModel results = new ResultModel();
            try {
                // Delete works on a loaded entity rather than on the raw key, so the record is
                // fetched first by Load; any failure while loading or deleting falls into the
                // catch below.
                var AdminUserResource = Load(id);
                if (isLog) {
                    AppLog log = new AppLog();
                    log.UserId = Convert.ToString(userid);
                    log.Id = System.Guid.NewGuid().ToString();
                    log.LogContent = "删除";
                    // LogObject names the table the change touched, so log rows written by the
                    // different DAL classes can be told apart by this value.
                    log.LogObject = "ADMIN_USER_RESOURCE";
                    log.LogType = "操作日志";
                    // The timestamp is stored as text in local time on a 24-hour clock, so entries
                    // in this format sort correctly as strings.
                    log.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    // The entity and its log entry go to Db in a single call rather than in two
                    // separate ones.
                    Db.TransDelete<AdminUserResource, AppLog>(AdminUserResource, log);
                } else {
                    Db.TransDelete<AdminUserResource>(AdminUserResource);
                }
                results.ErrorCode = 0;
                // FiledKey echoes the requested key on both success and failure, so the caller can
                // match the result to the row it asked about.
                results.FiledKey = Convert.ToString(id);
                results.ISSucceed = true;

                return results;
            } catch (Exception ex) {
                // Each operation has its own failure code: -9994 for delete, -9998 for insert and
                // -9997 for update; ISSucceed is false in all three.
                results.ErrorCode = -9994;
                results.FiledKey = Convert.ToString(id);
                results.ISSucceed = false;
                // The exception is handed to MSEx.DealErr with a label for the operation and is
                // not rethrown, so the caller sees only the ResultModel.
                MSEx.DealErr(ex, "实体类的删除操作");
                return results;
            }
        }
        // <summary>
        // 载入实体对象
        // <summary>
        // <param name="id">要载入对象的主键值</param>
        // <returns>AdminUserResource对象</returns>
        public static AdminUserResource Load(object id) {
            // Thin wrapper over Db.GetModel keyed by primary key; Delete depends on it to obtain
            // the entity to remove.
            return Db.GetModel<AdminUserResource>(id);
        }
        // <summary>
        // 查询
        // <summary>
        // <returns> IList<AdminUserResource></returns>
        public static IList<AdminUserResource> SelectList() {
            try {
                // No Enabled restriction is added here, unlike the other DAL classes, so every
                // AdminUserResource row is returned.
                var criteria = Db.Session.CreateCriteria(typeof(AdminUserResource));
                var dataList = criteria.List<AdminUserResource>();

                return dataList;
            } catch (Exception ex) {
                MSEx.DealErr(ex, "查询");
                // On a query error the method returns null rather than an empty list, so callers
                // must check for null.
                return null;
            } finally {

            }
        }
        // <summary>
        // 插入操作
        // <summary>
        // <param name="info">实体对象</param>
        // <param name="userid">操作用户的ID</param>
        // <param name="isLog">是否需要保存日志</param>
        // <returns>实全体类的插入操作</returns>
        public static ResultModel Insert(AdminUserResource info, object userid, bool isLog) {
            ResultModel results = new ResultModel();
            try {
                // Holds whatever Db.TransInsert returns, which becomes the FiledKey reported to
                // the caller.
                object reslut;
                if (isLog) {
                    AppLog log = new AppLog();
                    log.UserId = Convert.ToString(userid);
                    log.Id = System.Guid.NewGuid().ToString();
                    log.LogContent = "新建";
                    log.LogObject = "ADMIN_USER_RESOURCE";
                    log.LogType = "操作日志";
                    log.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    reslut = Db.TransInsert<AdminUserResource, AppLog>(info, log);
                } else {
                    reslut = Db.TransInsert<AdminUserResource>(info);
                }

                results.ErrorCode = 0;
                // Convert.ToString turns a null return into an empty string and turns any other
                // value, such as a generated key, into its text form.
                results.FiledKey = Convert.ToString(reslut);
                results.ISSucceed = true;
                return results;
            } catch (Exception ex) {
                results.ErrorCode = -9998;
                // A failed insert has no key to report, so FiledKey is left empty.
                results.FiledKey = "";
                results.ISSucceed = false;
                MSEx.DealErr(ex, "实体类的插入操作");
                return results;
            }
        }
        // <summary>
        // 修改操作
        // <summary>
        // <param name="info">实体对象</param>
        // <param name="userid">操作用户的ID</param>
        // <param name="isLog">是否需要保存日志</param>
        // <returns>实全体类的修改操作</returns>
        public static ResultModel Update(AdminUserResource info, object userid, bool isLog) {
            ResultModel results = new ResultModel();
            try {
                if (isLog) {
                    AppLog log = new AppLog();
                    log.UserId = Convert.ToString(userid);
                    log.Id = System.Guid.NewGuid().ToString();
                    log.LogContent = "修改";
                    log.LogObject = "ADMIN_USER_RESOURCE";
                    log.LogType = "操作日志";
                    log.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    Db.TransUpdate<AdminUserResource, AppLog>(info, log);
                } else {
                    Db.TransUpdate<AdminUserResource>(info);
                }

                results.ErrorCode = 0;
                // Update reports no key, because the caller already holds the entity it passed in.
                results.FiledKey = "";
                results.ISSucceed = true;
                return results;
            } catch (Exception ex) {
                results.ErrorCode = -9997;
                results.FiledKey = "";
                results.ISSucceed = false;
                MSEx.DealErr(ex, "实体类的修改操作");
                return results;
            }
        }
    }
}
