/*
 * Static data-access helpers for AppDesktopIcon rows, working through the shared Db helper and its
 * NHibernate session. Each write method wraps its work in try/catch, hands any exception to
 * MSEx.DealErr and returns a ResultModel instead of throwing. ErrorCode is 0 on success and -9994,
 * -9998 or -9997 on a failed delete, insert or update. With isLog set, an AppLog entry tagged
 * APP_DESKTOP_ICON is written through the same Db call as the entity. SelectList returns every row
 * unfiltered, and Load looks one up by key.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using WELVIVO.Framework.AuthEntity;
using WELVIVO.Framework.AuthUtility;
using SqlCondition;
using NHibernate;
using NHibernate.Criterion;
using WELVIVO.Framework.MSException;
namespace WELVIVO.Framework.AuthDAL
{
    public class AppDesktopIconDAL
    {
		/// <summary>
		/// Fetches the entity by id first and deletes that loaded instance. FiledKey carries the id
		/// as text on both success and failure.
		/// </summary>
		public static ResultModel Delete(object id,object userid,bool isLog)
        {
            ResultModel resultmodel = new ResultModel();
            try
            {
                // Because this lookup sits inside the try, an error while loading is reported as
                // -9994 like a failed delete.
                AppDesktopIcon model = Load(id);
                if (isLog)
                {
                    AppLog log = new AppLog();
                    // Each log entry gets a new GUID as its id and a local timestamp formatted
                    // yyyy-MM-dd HH:mm:ss; a null userid is stored as an empty string.
                    log.UserId = Convert.ToString(userid);log.Id = Guid.NewGuid().ToString();log.LogContent = "删除";log.LogObject = "APP_DESKTOP_ICON";log.LogType = "操作日志";log.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    Db.TransDelete<AppDesktopIcon, AppLog>(model, log);
                }
                else
                {
                    Db.TransDelete<AppDesktopIcon>(model);
                }
                resultmodel.ErrorCode = 0;resultmodel.FiledKey = Convert.ToString(id);resultmodel.ISSucceed = true;
                return resultmodel;
            }
            catch (Exception e)
            {
                resultmodel.ErrorCode = -9994;resultmodel.FiledKey = Convert.ToString(id);resultmodel.ISSucceed = false;
                MSEx.DealErr(e, "实体类的删除操作");
                return resultmodel;
            }
        }

        public static AppDesktopIcon Load(object id)
        {
            return Db.GetModel<AppDesktopIcon>(id);
        }

        /// <summary>
        /// No restriction is added, so every AppDesktopIcon row is returned; an error yields null,
        /// not an empty list.
        /// </summary>
        public static IList<AppDesktopIcon> SelectList()
        {
            try
            {
                ICriteria c = Db.Session.CreateCriteria(typeof(AppDesktopIcon));
				IList<AppDesktopIcon> lists = c.List<AppDesktopIcon>();
                return lists;

            }
            catch (Exception e)
            {
                MSEx.DealErr(e, "查询");
                return null;
            }
            finally
            {
                
            }
        }

        

        /// <summary>
        /// The value returned by TransInsert becomes FiledKey via Convert.ToString; for example a
        /// key 15 is reported as "15".
        /// </summary>
        public static ResultModel Insert(AppDesktopIcon info,object userid,bool isLog)
        {
            ResultModel resultmodel = new ResultModel();
            try
            {
                object objresult;
                if (isLog) {
                    AppLog log = new AppLog();
                    log.UserId = Convert.ToString(userid);log.Id = Guid.NewGuid().ToString();log.LogContent = "新建";log.LogObject = "APP_DESKTOP_ICON";log.LogType = "操作日志";log.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    // The entity and its log entry go to one TransInsert call, whose result is the
                    // value reported back as the key.
                    objresult = Db.TransInsert<AppDesktopIcon,AppLog>(info,log);
                }
                else
                {
                    objresult = Db.TransInsert<AppDesktopIcon>(info);
                }
                resultmodel.ErrorCode = 0;resultmodel.FiledKey = Convert.ToString(objresult);resultmodel.ISSucceed = true;
                return resultmodel;
            }
            catch (Exception e)
            {
                resultmodel.ErrorCode = -9998;resultmodel.FiledKey = "";resultmodel.ISSucceed = false;
                MSEx.DealErr(e, "实体类的插入操作");
                return resultmodel;
            }
        }

        /// <summary>
        /// On success FiledKey stays empty, since an update produces no new key; failure sets
        /// ErrorCode -9997.
        /// </summary>
        public static ResultModel Update(AppDesktopIcon info,object userid,bool isLog)
        {
            ResultModel resultmodel = new ResultModel();
            try
            {
                if (isLog)
                {
                    AppLog log = new AppLog();
                    log.UserId = Convert.ToString(userid);log.Id = Guid.NewGuid().ToString();log.LogContent = "修改";log.LogObject = "APP_DESKTOP_ICON";log.LogType = "操作日志";log.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    Db.TransUpdate<AppDesktopIcon,AppLog>(info,log);
                }
                else
                {
                    Db.TransUpdate<AppDesktopIcon>(info);
                }
                resultmodel.ErrorCode = 0;resultmodel.FiledKey = "";resultmodel.ISSucceed = true;
                return resultmodel;
            }
            catch (Exception e)
            {
                resultmodel.ErrorCode = -9997;resultmodel.FiledKey = "";resultmodel.ISSucceed = false;
                MSEx.DealErr(e, "实体类的修改操作");
                return resultmodel;
            }
        }
    }
}
