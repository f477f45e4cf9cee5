/*
 * Static data-access helpers for AppImage records that run through the shared Db helper and its
 * NHibernate session. The three write methods each make one Db call inside try/catch and return a
 * ResultModel instead of throwing: ErrorCode 0 on success, and -9994, -9998 or -9997 on a failed
 * delete, insert or update. If isLog is set, an AppLog row tagged "APP_IMAGE" and an action word
 * goes to Db together with the entity. Delete calls Load to fetch the image by key before removing
 * it.
 */
using System;
using System.Collections.Generic;

using NHibernate;
using NHibernate.Criterion;
using WELVIVO.Framework.MSException;
using WELVIVO.Framework.AuthEntity;
using WELVIVO.Framework.AuthUtility;

namespace WELVIVO.Framework.AuthDAL
{
    /// <summary>
    /// 实体类AppImageDAL的数据库操作
    /// </summary>
    public class AppImageDAL
    {

        #region 操作
        /// <summary>
        ///  删除执行代码 
        /// </summary>
        /// <param name="imageid"></param>
        public static ResultModel Delete(object imageid, object userid, bool isLog)
        {
            ResultModel model = new ResultModel();
            try
            {
                // The image is fetched first, so the key must name a stored row; an error in the
                // load or the delete returns ErrorCode -9994 with the key.
                AppImage entity = Load(imageid);
                if (isLog)
                {
                    AppLog log = new AppLog();
                    // A null userid becomes an empty string through Convert.ToString, so logging
                    // still proceeds without a user.
                    log.UserId = Convert.ToString(userid);
                    log.Id = Guid.NewGuid().ToString();
                    log.LogContent = "删除";
                    log.LogObject = "APP_IMAGE";
                    log.LogType = "操作日志";
                    // The timestamp is text in local time, four-digit year and 24-hour clock, with
                    // no fraction of a second.
                    log.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    Db.TransDelete<AppImage, AppLog>(entity, log);
                }
                else
                {
                    Db.TransDelete<AppImage>(entity);
                }

                model.ErrorCode = 0;
                // The requested key is returned whether or not the delete worked.
                model.FiledKey = Convert.ToString(imageid);
                model.ISSucceed = true;
                return model;
            }
            catch (Exception ex)
            {
                model.ErrorCode = -9994;
                model.FiledKey = Convert.ToString(imageid);
                model.ISSucceed = false;
                // The exception goes to DealErr with a label and is not rethrown, so the
                // ResultModel is the only failure signal callers get.
                ex.DealErr("实体类的删除操作");
                return model;
            }
        }
        /// <summary>
        /// 加载 
        /// </summary>
        /// <param name="imageid"></param>
        /// <returns></returns>
        public static AppImage Load(object imageid)
        {
            // Errors are not caught here and reach the caller directly.
            return Db.GetModel<AppImage>(imageid);
        }

        /// <summary>
        /// 查询列表 
        /// </summary>
        /// <returns></returns>
        public static IList<AppImage> SelectList()
        {
            try
            {
                // No Enabled filter is applied, so every AppImage row is returned.
                ICriteria cri = Db.Session.CreateCriteria(typeof(AppImage));
                IList<AppImage> list = cri.List<AppImage>();
                return list;
            }
            catch (Exception ex)
            {
                ex.DealErr("查询");
                // Null means the query failed, not that there were no images; an empty table gives
                // an empty list.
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
        public static ResultModel Insert(AppImage info, object userid, bool isLog)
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
                    log.LogObject = "APP_IMAGE";
                    log.LogType = "操作日志";
                    log.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    // Db returns the generated key, which FiledKey reports as text; 42 becomes
                    // "42".
                    id = Db.TransInsert<AppImage, AppLog>(info, log);
                }
                else
                {
                    id = Db.TransInsert<AppImage>(info);
                }


                model.ErrorCode = 0;
                model.FiledKey = Convert.ToString(id);
                model.ISSucceed = true;
                return model;
            }
            catch (Exception ex)
            {
                model.ErrorCode = -9998;
                // No key exists after a failed insert, so FiledKey is empty.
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
        public static ResultModel Update(AppImage info, object userid, bool isLog)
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
                    log.LogObject = "APP_IMAGE";
                    log.LogType = "操作日志";
                    log.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    Db.TransUpdate<AppImage, AppLog>(info, log);
                }
                else
                {
                    Db.TransUpdate<AppImage>(info);
                }
                model.ErrorCode = 0;
                // Updates report no key; FiledKey stays empty on both paths.
                model.FiledKey = "";
                model.ISSucceed = true;
                return model;
            }
            catch (Exception ex)
            {
                model.ErrorCode = -9997;
                model.FiledKey = "";
                model.ISSucceed = false;
                // The failure is labelled for DealErr and swallowed, leaving ISSucceed false and
                // ErrorCode -9997.
                ex.DealErr("实体类的修改操作");
                return model;
            }

        }
        #endregion
    }
}
