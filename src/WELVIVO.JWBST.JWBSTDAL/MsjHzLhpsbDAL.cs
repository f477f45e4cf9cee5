/*
 * Handles the saving, fetching, listing, changing and removing of MsjHzLhpsb records with static
 * methods over the shared Db helper. Insert, Update and Delete each take the acting user and an
 * isLog flag. With the flag set, they build an AppLog row and hand it to Db together with the
 * entity; without it, only the entity is passed. No method throws for a failed write: the
 * exception goes to MSEx.DealErr, and a ResultModel comes back with ISSucceed false and code
 * -9994, -9998 or -9997. SelectList returns only enabled rows, or null if the query fails.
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
    /// 合作互助保单DAO基类
    /// </summary>
    public class MsjHzLhpsbDAL
    {
        #region Delete

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sqid">合作互助保单编号</param>
        /// <param name="userid">该操作的用户</param>
        /// <param name="isLog">是否需要写入日志</param>
        /// <returns>返回的结果</returns>
        public static ResultModel Delete(object sqid,object userid,bool isLog)
        {
            // The result is built before the try so that both the normal path and the catch return
            // the same object.
            ResultModel result = new ResultModel();
            try
            {
                // The entity is looked up by key because the Db delete overloads work on entities;
                // a failure during this lookup is reported with the delete error code.
                MsjHzLhpsb info = Load(sqid);
                if (isLog)
                {
                    // The log row records who acted, a new GUID Id, the fixed action text, the
                    // table name and the local time as a formatted string.
                    AppLog log = new AppLog();
                    log.UserId = Convert.ToString(userid);
                    log.Id = Guid.NewGuid().ToString();
                    log.LogContent = "删除";
                    log.LogObject = "MSJ_HZ_LHPSB";
                    log.LogType = "操作日志";
                    log.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    // When logging, the entity and its log row are passed in one call, so the pair
                    // is handed to Db together instead of in two separate calls.
                    Db.TransDelete<MsjHzLhpsb, AppLog>(info, log);
                }
                else
                {
                    Db.TransDelete<MsjHzLhpsb>(info);
                }

                result.ErrorCode = 0;
                // FiledKey is the key the caller supplied, turned into a string; it is the same on
                // success and failure.
                result.FiledKey = Convert.ToString(sqid);
                result.ISSucceed = true;
                return result;

            }
            catch (Exception e)
            {
                result.ErrorCode = -9994;
                result.FiledKey = Convert.ToString(sqid);
                result.ISSucceed = false;
                // After MSEx.DealErr handles the exception, control continues here and a failure
                // result is returned instead of propagating the error.
                MSEx.DealErr(e, "实体类的删除操作");
                return result;
            }
        }
        #endregion

        #region Load
        /// <summary>
        /// 根据主键加载一个合作互助保单
        /// </summary>
        /// <param name="sqid">编号</param>
        /// <returns>返回一个合作互助保单对象</returns>
        public static MsjHzLhpsb Load(object sqid)
        {
            return Db.GetModel<MsjHzLhpsb>(sqid);
        }
        #endregion

        #region SelectList
        /// <summary>
        /// 查询多个合作互助保单
        /// </summary>
        public static IList<MsjHzLhpsb> SelectList()
        {
            try
            {
                ICriteria h = Db.Session.CreateCriteria(typeof(MsjHzLhpsb));
                // The criteria filter keeps rows whose Enabled equals the string "1" and leaves
                // out all others.
                h.Add(Restrictions.Eq("Enabled", "1"));
                IList<MsjHzLhpsb> list = h.List<MsjHzLhpsb>();
                return list;
            }
            catch (Exception e)
            {
                MSEx.DealErr(e, "查询");
                // Callers get null on a query error, but an empty list when nothing matches, and
                // should treat the two cases differently.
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
        /// <param name="info">合作互助保单对象</param>
        /// <param name="userid">该操作的用户</param>
        /// <param name="isLog">是否需要写入日志</param>
        public static ResultModel Insert(MsjHzLhpsb info, object userid, bool isLog)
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
                    log.LogObject = "MSJ_HZ_LHPSB";
                    log.LogType = "操作日志";
                    log.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    strguid = Db.TransInsert<MsjHzLhpsb, AppLog>(info, log);
                }
                else
                {
                    strguid = Db.TransInsert<MsjHzLhpsb>(info);
                }
                result.ErrorCode = 0;
                // On success, FiledKey carries the string form of the value returned by the Db
                // insert call; the catch sets it to the empty string instead.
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
        /// 修改一个合作互助保单
        /// </summary>
        /// <param name="info">合作互助保单对象</param>
        /// <param name="userid">修改的用户</param>
        /// <param name="isLog">是否需要写入日志</param>
        public static ResultModel Update(MsjHzLhpsb info,object userid,bool isLog)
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
                    log.LogObject = "MSJ_HZ_LHPSB";
                    log.LogType = "操作日志";
                    log.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    Db.TransUpdate<MsjHzLhpsb, AppLog>(info, log);
                }
                else
                {
                    Db.TransUpdate<MsjHzLhpsb>(info);
                }
                result.ErrorCode = 0;
                // Update sets FiledKey to the empty string in both outcomes, so only ISSucceed and
                // ErrorCode carry meaning here.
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
