/*
 * Static data-access helpers for AppResourceImage rows, which are identified by three values
 * together: resid, imageid and lb. Load builds an NHibernate criteria query with one equality per
 * part, takes the first match, and returns null when there is no match or the query fails. Delete
 * calls that Load and passes the result to Db.TransDelete, optionally with an AppLog entry tagged
 * "APP_RESOURCE_IMAGE". Insert and Update hand the caller's object straight to Db. All write
 * methods return a ResultModel, and exceptions are routed to MSEx.DealErr.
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
    public class AppResourceImageDAL
    {
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="resid">APP资源表主键</param>
        /// <param name="imageid">图片资源主键</param>
        /// <param name="lb">主键</param>
        /// <param name="userid">操作人</param>
        /// <param name="isLog">是否需要记录日志</param>
        /// <returns></returns>
        public static ResultModel Delete(object resid, object imageid, object lb, object userid, Boolean isLog)
        {
            ResultModel model = new ResultModel();
            try
            {
                // Load never throws: when no row matches, or when the query fails, obj is null and
                // is passed to TransDelete as it is.
                AppResourceImage obj = AppResourceImageDAL.Load(resid, imageid, lb);
                if (isLog)
                {
                    AppLog log = new AppLog();
                    log.UserId = Convert.ToString(userid);
                    log.Id = Guid.NewGuid().ToString();
                    log.LogContent = "删除";
                    log.LogObject = "APP_RESOURCE_IMAGE";
                    log.LogType = "操作日志";
                    log.Opratetime = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    // The image link and the log entry are passed to a single TransDelete call.
                    Db.TransDelete<AppResourceImage, AppLog>(obj, log);
                }
                else
                {
                    Db.TransDelete<AppResourceImage>(obj);
                }
                model.ErrorCode = 0;
                // The three key parts are joined with no separator. For example, resid "12",
                // imageid "3" and lb "A" give "123A", so the parts cannot be told apart in the
                // result.
                model.FiledKey =Convert.ToString(resid)+Convert.ToString(imageid)+Convert.ToString(lb);

                model.ISSucceed = true;
                return model;
            }
            catch (Exception ex)
            {
                model.ErrorCode = -9994;
                // The failure path reports the same joined key with code -9994.
                model.FiledKey = Convert.ToString(resid) + Convert.ToString(imageid) + Convert.ToString(lb);

                model.ISSucceed = false;
                MSEx.DealErr(ex, "实体类的删除操作");
                return model;
            }
        }
        /// <summary>
        /// 读取
        /// </summary>
        /// <param name="resid">APP资源表主键</param>
        /// <param name="imageid">图片资源主键</param>
        /// <param name="lb">主键</param>
        /// <returns></returns>
        public static AppResourceImage Load(object resid, object imageid, object lb)
        {
            try
            {
                // The query uses the shared Db.Session, so the entities it returns stay attached
                // to that session.
                ICriteria crite = Db.Session.CreateCriteria(typeof(AppResourceImage));
                crite.Add(Restrictions.Eq("ResId", resid));
                crite.Add(Restrictions.Eq("ImageId", imageid));
                // All three equalities apply together, so a row must match resid, imageid and lb
                // at once. Property names are matched as written: ResId, ImageId, Lb.
                crite.Add(Restrictions.Eq("Lb", lb));
                IList<AppResourceImage> list = crite.List<AppResourceImage>();
                // If several rows match all three values, only the first in query order is
                // returned. No ordering is applied.
                if (list != null && list.Count>0)
                {
                    return list[0];
                }
                // No matching row gives null, the same result as a query failure below, so a
                // caller cannot tell the two apart from the return value.
                return null;
            }
            catch (Exception ex)
            {
                MSEx.DealErr(ex, "查询");

                // The error has already been passed to MSEx.DealErr, so Delete continues with a
                // null object.
                return null;
            }
            finally
            {
            }
        }
        /// <summary>
        /// 读取列表
        /// </summary>
        /// <returns></returns>
        public static IList<AppResourceImage> SelectList()
        {
            try
            {

                ICriteria crite = Db.Session.CreateCriteria(typeof(AppResourceImage));

                // No restriction is added, so every image link row is returned.
                IList<AppResourceImage> list = crite.List<AppResourceImage>();
                return list;
            }
            catch (Exception ex)
            {
                MSEx.DealErr(ex, "查询");

                // Returns null on failure, unlike the empty list returned for an empty table.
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
        public static ResultModel Insert(AppResourceImage info, object userid, Boolean isLog)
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
                    log.LogObject = "APP_RESOURCE_IMAGE";
                    log.LogType = "操作日志";
                    log.Opratetime = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

                    // The caller must set all three key parts on info beforehand, since no key is
                    // built here.
                    obj = Db.TransInsert<AppResourceImage, AppLog>(info, log);
                }
                else
                {
                    obj = Db.TransInsert<AppResourceImage>(info);
                }

                model.ErrorCode = 0;
                // FiledKey is TransInsert's return value as text, not the joined three-part string
                // that Delete reports.
                model.FiledKey = Convert.ToString(obj);

                model.ISSucceed = true;
                return model;
            }
            catch (Exception ex)
            {
                // Insert failures give -9998 with an empty key.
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
        public static ResultModel Update(AppResourceImage info, object userid, Boolean isLog)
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
                    log.LogObject = "APP_RESOURCE_IMAGE";
                    log.LogType = "操作日志";
                    log.Opratetime = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    // The object is sent to Db as the caller passed it. No Load runs first, so the
                    // three key parts on info pick the row.
                    Db.TransUpdate<AppResourceImage, AppLog>(info, log);
                }
                else
                {
                    Db.TransUpdate<AppResourceImage>(info);
                }

                model.ErrorCode = 0;
                // Update returns an empty key whether it succeeds or fails.
                model.FiledKey = "";

                model.ISSucceed = true;
                return model;

            }
            catch (Exception ex)
            {
                // Update failures give -9997.
                model.ErrorCode = -9997;
                model.FiledKey = "";

                model.ISSucceed = false;
                MSEx.DealErr(ex, "实体类的修改操作");
                return model;
            }
        }
    }
}
