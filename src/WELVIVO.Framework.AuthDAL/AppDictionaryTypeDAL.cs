/*
 * Static data-access helpers for AppDictionaryType rows through the shared Db helper and its
 * NHibernate session. Write methods catch their exceptions, pass them to MSEx.DealErr and signal
 * the outcome through a ResultModel. ErrorCode is 0 on success and -9994, -9998 or -9997 for
 * delete, insert or update failures. When isLog is true, the entity and an AppLog entry tagged
 * APP_DICTIONARY_TYPE are handed to a single Db call. SelectList returns only enabled types,
 * whereas Load fetches by key regardless of the Enabled flag.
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
    public class AppDictionaryTypeDAL
    {
		/// <summary>
		/// Looks up the type by typeid and deletes that loaded instance; FiledKey holds the typeid
		/// as text in both outcomes.
		/// </summary>
		public static ResultModel Delete(object typeid,object userid,bool isLog)
        {
            ResultModel resultmodel = new ResultModel();
            try
            {
                // Since the lookup is inside the try, a failure here also produces ErrorCode
                // -9994.
                AppDictionaryType model = Load(typeid);
                if (isLog)
                {
                    AppLog log = new AppLog();
                    // A new GUID identifies the log entry, and the time is local-clock text in
                    // yyyy-MM-dd HH:mm:ss form; a null userid becomes an empty string.
                    log.UserId = Convert.ToString(userid);log.Id = Guid.NewGuid().ToString();log.LogContent = "删除";log.LogObject = "APP_DICTIONARY_TYPE";log.LogType = "操作日志";log.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    Db.TransDelete<AppDictionaryType, AppLog>(model, log);
                }
                else
                {
                    Db.TransDelete<AppDictionaryType>(model);
                }
                resultmodel.ErrorCode = 0;resultmodel.FiledKey = Convert.ToString(typeid);resultmodel.ISSucceed = true;
                return resultmodel;
            }
            catch (Exception e)
            {
                resultmodel.ErrorCode = -9994;resultmodel.FiledKey = Convert.ToString(typeid);resultmodel.ISSucceed = false;
                MSEx.DealErr(e, "实体类的删除操作");
                return resultmodel;
            }
        }

        public static AppDictionaryType Load(object typeid)
        {
            return Db.GetModel<AppDictionaryType>(typeid);
        }

        public static IList<AppDictionaryType> SelectList()
        {
            try
            {
                ICriteria c = Db.Session.CreateCriteria(typeof(AppDictionaryType));
				// Only types whose Enabled value is the string "1" are returned; an error returns
				// null instead of an empty list.
				c.Add(Restrictions.Eq("Enabled", "1"));
				IList<AppDictionaryType> lists = c.List<AppDictionaryType>();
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
        /// Reports the key returned by TransInsert as a string, so a key 3 becomes "3"; a failure
        /// leaves FiledKey empty with ErrorCode -9998.
        /// </summary>
        public static ResultModel Insert(AppDictionaryType info,object userid,bool isLog)
        {
            ResultModel resultmodel = new ResultModel();
            try
            {
                object objresult;
                if (isLog) {
                    AppLog log = new AppLog();
                    log.UserId = Convert.ToString(userid);log.Id = Guid.NewGuid().ToString();log.LogContent = "新建";log.LogObject = "APP_DICTIONARY_TYPE";log.LogType = "操作日志";log.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    objresult = Db.TransInsert<AppDictionaryType,AppLog>(info,log);
                }
                else
                {
                    objresult = Db.TransInsert<AppDictionaryType>(info);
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
        /// FiledKey is left empty even on success; a failed update sets ErrorCode -9997.
        /// </summary>
        public static ResultModel Update(AppDictionaryType info,object userid,bool isLog)
        {
            ResultModel resultmodel = new ResultModel();
            try
            {
                if (isLog)
                {
                    AppLog log = new AppLog();
                    log.UserId = Convert.ToString(userid);log.Id = Guid.NewGuid().ToString();log.LogContent = "修改";log.LogObject = "APP_DICTIONARY_TYPE";log.LogType = "操作日志";log.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    Db.TransUpdate<AppDictionaryType,AppLog>(info,log);
                }
                else
                {
                    Db.TransUpdate<AppDictionaryType>(info);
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
