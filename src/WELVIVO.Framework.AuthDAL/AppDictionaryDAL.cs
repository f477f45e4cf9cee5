/*
 * Static data-access helpers for AppDictionary rows through the shared Db helper and its
 * NHibernate session. SelectListByType finds an enabled dictionary type by its code and then
 * returns the enabled entries of that type. SelectList also limits itself to enabled rows, while
 * Load fetches by key without checking Enabled. Delete, Insert and Update catch exceptions, pass
 * them to MSEx.DealErr and return a ResultModel with ErrorCode 0 on success or -9994, -9998 or
 * -9997 on failure. With isLog set, they also write an AppLog entry tagged APP_DICTIONARY.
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
    public class AppDictionaryDAL
    {
        #region 自定义部分

        /// <summary>
        /// 查询数据 根据参数code
        /// </summary>
        /// <param name="typeCode">字典类型编码</param>
        /// <returns>字典列表</returns>
        public static IList<AppDictionary> SelectListByType(string typeCode)
        {
            try
            {
                //根据字典类型编码查询字典类型
                ICriteria c1 = Db.Session.CreateCriteria(typeof(AppDictionaryType));
                // Enabled is matched against the string "1", so only types flagged that way are
                // considered.
                c1.Add(Restrictions.Eq("Enabled", "1"));
                c1.Add(Restrictions.Eq("TypeCode", typeCode));
                IList<AppDictionaryType> l1 = c1.List<AppDictionaryType>();
                // If several enabled types share the code, only the first one returned is used,
                // and no ordering is set on the query.
                if (l1 != null && l1.Count > 0)
                {
                    ICriteria c = Db.Session.CreateCriteria(typeof(AppDictionary));
                    c.Add(Restrictions.Eq("Enabled", "1"));
                    // Entries are tied to their type by TypeId, so the code given by the caller is
                    // turned into that id before the second query.
                    c.Add(Restrictions.Eq("TypeId", l1[0].TypeId));
                    IList<AppDictionary> lists = c.List<AppDictionary>();
                    return lists;
                }
                // An unknown or disabled type code returns null, the same value returned after an
                // error, so callers cannot tell the two apart.
                return null;

            }
            catch (Exception e)
            {
                MSEx.DealErr(e, "根据字典类型查询");
                return null;
            }
            finally
            {
                
            }
        }
        
        #endregion

		/// <summary>
		/// Loads the entry by dictid and deletes that instance; FiledKey is the dictid as text
		/// whether or not the delete succeeds.
		/// </summary>
		public static ResultModel Delete(object dictid,object userid,bool isLog)
        {
            ResultModel resultmodel = new ResultModel();
            try
            {
                // This Load call sits inside the try, so a failed lookup is reported as -9994
                // rather than thrown.
                AppDictionary model = Load(dictid);
                if (isLog)
                {
                    AppLog log = new AppLog();
                    // The log entry gets a fresh GUID, the caller's id as text (empty when null),
                    // and the local time as yyyy-MM-dd HH:mm:ss text.
                    log.UserId = Convert.ToString(userid);log.Id = Guid.NewGuid().ToString();log.LogContent = "删除";log.LogObject = "APP_DICTIONARY";log.LogType = "操作日志";log.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    Db.TransDelete<AppDictionary, AppLog>(model, log);
                }
                else
                {
                    Db.TransDelete<AppDictionary>(model);
                }
                resultmodel.ErrorCode = 0;resultmodel.FiledKey = Convert.ToString(dictid);resultmodel.ISSucceed = true;
                return resultmodel;
            }
            catch (Exception e)
            {
                resultmodel.ErrorCode = -9994;resultmodel.FiledKey = Convert.ToString(dictid);resultmodel.ISSucceed = false;
                MSEx.DealErr(e, "实体类的删除操作");
                return resultmodel;
            }
        }

        public static AppDictionary Load(object dictid)
        {
            return Db.GetModel<AppDictionary>(dictid);
        }

        public static IList<AppDictionary> SelectList()
        {
            try
            {
                ICriteria c = Db.Session.CreateCriteria(typeof(AppDictionary));
				// Disabled entries are excluded here; on failure the method returns null rather
				// than an empty list.
				c.Add(Restrictions.Eq("Enabled", "1"));
				IList<AppDictionary> lists = c.List<AppDictionary>();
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
        /// FiledKey is set to the value TransInsert returns, as a string, so a key 42 reads "42";
        /// on failure it is empty and ErrorCode is -9998.
        /// </summary>
        public static ResultModel Insert(AppDictionary info,object userid,bool isLog)
        {
            ResultModel resultmodel = new ResultModel();
            try
            {
                object objresult;
                if (isLog) {
                    AppLog log = new AppLog();
                    log.UserId = Convert.ToString(userid);log.Id = Guid.NewGuid().ToString();log.LogContent = "新建";log.LogObject = "APP_DICTIONARY";log.LogType = "操作日志";log.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    objresult = Db.TransInsert<AppDictionary,AppLog>(info,log);
                }
                else
                {
                    objresult = Db.TransInsert<AppDictionary>(info);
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
        /// A successful update reports an empty FiledKey; a failed one reports ErrorCode -9997.
        /// </summary>
        public static ResultModel Update(AppDictionary info,object userid,bool isLog)
        {
            ResultModel resultmodel = new ResultModel();
            try
            {
                if (isLog)
                {
                    AppLog log = new AppLog();
                    log.UserId = Convert.ToString(userid);log.Id = Guid.NewGuid().ToString();log.LogContent = "修改";log.LogObject = "APP_DICTIONARY";log.LogType = "操作日志";log.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    Db.TransUpdate<AppDictionary,AppLog>(info,log);
                }
                else
                {
                    Db.TransUpdate<AppDictionary>(info);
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
