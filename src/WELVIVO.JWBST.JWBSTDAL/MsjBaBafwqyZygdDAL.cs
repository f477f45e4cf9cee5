/*
 * Provides static insert, load, list, update and delete calls for MsjBaBafwqyZygd records through
 * the shared Db helper and an NHibernate criteria query. Each write method takes the acting user
 * and an isLog flag. When isLog is true, it builds an AppLog entry and passes it with the entity
 * to the two-type Db overload; otherwise it calls the single-type overload. Write failures are
 * caught, reported to MSEx.DealErr and returned as a ResultModel with ISSucceed false and a
 * per-operation ErrorCode: -9994 delete, -9998 insert, -9997 update. Delete relies on Load to
 * fetch the entity first.
 */
using System;
using System.Collections.Generic;
using WELVIVO.JWBST.JWBSTEntity;
using NHibernate;
using WELVIVO.Framework.MSException;
using WELVIVO.Framework.AuthUtility;
using NHibernate.Criterion;
using WELVIVO.Framework.AuthEntity;

namespace WELVIVO.JWBST.JWBSTDAL
{
    /// <summary>
    /// 保安服务区域-周边工地DAO基类
    /// </summary>
    public class MsjBaBafwqyZygdDAL
    {
        #region Delete

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="gdid">保安服务区域-周边工地编号</param>
        /// <param name="userid">该操作的用户</param>
        /// <param name="isLog">是否需要写入日志</param>
        /// <returns>返回的结果</returns>
        public static ResultModel Delete(object gdid,object userid,bool isLog)
        {
            // The same result object is filled on both the success path and the failure path, so
            // callers check ISSucceed and ErrorCode rather than catching exceptions.
            ResultModel result = new ResultModel();
            try
            {
                // The Db delete calls take an entity rather than a key, so the record is loaded
                // first; an exception thrown while loading also ends in the catch and is reported
                // as a delete failure.
                MsjBaBafwqyZygd info = Load(gdid);
                if (isLog)
                {
                    // Each log entry gets a fresh GUID string as its Id, and the table name as
                    // LogObject, which tells log rows from different DAL classes apart.
                    AppLog log = new AppLog();
                    log.UserId = Convert.ToString(userid);
                    log.Id = Guid.NewGuid().ToString();
                    log.LogContent = "删除";
                    log.LogObject = "MSJ_BA_BAFWQY_ZYGD";
                    log.LogType = "操作日志";
                    // The time is kept as text on a 24-hour clock with zero padding, so nine
                    // minutes past two in the afternoon is written as 14:09:00 after the date
                    // part.
                    log.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    Db.TransDelete<MsjBaBafwqyZygd, AppLog>(info, log);
                }
                else
                {
                    Db.TransDelete<MsjBaBafwqyZygd>(info);
                }

                result.ErrorCode = 0;
                // FiledKey echoes the caller's key converted to string, and the catch sets it the
                // same way, so a failure can still be matched to its record.
                result.FiledKey = Convert.ToString(gdid);
                result.ISSucceed = true;
                return result;

            }
            catch (Exception e)
            {
                result.ErrorCode = -9994;
                result.FiledKey = Convert.ToString(gdid);
                result.ISSucceed = false;
                // The method does not rethrow after reporting, so the caller always receives the
                // failure result below.
                MSEx.DealErr(e, "实体类的删除操作");
                return result;
            }
        }
        #endregion

        #region Load
        /// <summary>
        /// 根据主键加载一个保安服务区域-周边工地
        /// </summary>
        /// <param name="gdid">编号</param>
        /// <returns>返回一个保安服务区域-周边工地对象</returns>
        public static MsjBaBafwqyZygd Load(object gdid)
        {
            return Db.GetModel<MsjBaBafwqyZygd>(gdid);
        }
        #endregion

        #region SelectList
        /// <summary>
        /// 查询多个保安服务区域-周边工地
        /// </summary>
        public static IList<MsjBaBafwqyZygd> SelectList()
        {
            try
            {
                ICriteria h = Db.Session.CreateCriteria(typeof(MsjBaBafwqyZygd));
                // Only rows whose Enabled property equals the string "1" are returned.
                h.Add(Restrictions.Eq("Enabled", "1"));
                IList<MsjBaBafwqyZygd> list = h.List<MsjBaBafwqyZygd>();
                return list;
            }
            catch (Exception e)
            {
                MSEx.DealErr(e, "查询");
                // On failure this returns null rather than an empty list, so callers must test for
                // null before iterating.
                return null;
            }
            finally
            {
            }
        }

        #endregion

        #region Insert

        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="info">保安服务区域-周边工地对象</param>
        /// <param name="userid">该操作的用户</param>
        /// <param name="isLog">是否需要写入日志</param>
        public static ResultModel Insert(MsjBaBafwqyZygd info, object userid, bool isLog)
        {
            ResultModel result = new ResultModel();
            try
            {
                object strguid;
                if (isLog)
                {
                    AppLog log = new AppLog();
                    log.UserId = Convert.ToString(userid);
                    log.Id = Guid.NewGuid().ToString();
                    log.LogContent = "新建";
                    log.LogObject = "MSJ_BA_BAFWQY_ZYGD";
                    log.LogType = "操作日志";
                    log.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    strguid = Db.TransInsert<MsjBaBafwqyZygd, AppLog>(info, log);
                }
                else
                {
                    strguid = Db.TransInsert<MsjBaBafwqyZygd>(info);
                }
                result.ErrorCode = 0;
                // Whatever the Db insert call returns is converted to string and handed back as
                // FiledKey; on failure FiledKey is the empty string.
                result.FiledKey = Convert.ToString(strguid);
                result.ISSucceed = true;
                return result;
            }
            catch (Exception e)
            {
                result.ErrorCode = -9998;
                result.FiledKey = "";
                result.ISSucceed = false;
                MSEx.DealErr(e, "实体类的插入操作");
                return result;
            }
        }

        #endregion

        #region Update

        /// <summary>
        /// 修改一个保安服务区域-周边工地
        /// </summary>
        /// <param name="info">保安服务区域-周边工地对象</param>
        /// <param name="userid">修改的用户</param>
        /// <param name="isLog">是否需要写入日志</param>
        public static ResultModel Update(MsjBaBafwqyZygd info,object userid,bool isLog)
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
                    log.LogObject = "MSJ_BA_BAFWQY_ZYGD";
                    log.LogType = "操作日志";
                    log.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    Db.TransUpdate<MsjBaBafwqyZygd, AppLog>(info, log);
                }
                else
                {
                    Db.TransUpdate<MsjBaBafwqyZygd>(info);
                }
                result.ErrorCode = 0;
                // Update never returns a key in FiledKey, on success or on failure; the caller
                // already holds the entity it passed in.
                result.FiledKey = "";
                result.ISSucceed = true;
                return result;
            }
            catch (Exception e)
            {
                result.ErrorCode = -9997;
                result.FiledKey = "";
                result.ISSucceed = false;
                MSEx.DealErr(e, "实体类的修改操作");
                return result;
            }
        }
        #endregion

    }
}
