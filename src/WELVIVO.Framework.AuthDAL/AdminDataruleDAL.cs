/*
 * Provides create, read, update and delete for AdminDatarule records as static methods over the
 * shared Db helper and its NHibernate session. Delete, Insert and Update each fill a ResultModel.
 * When isLog is true they also build an AppLog row tagged ADMIN_DATARULE and pass it to the same
 * Db.Trans* call as the entity. Delete first fetches the entity through Load, so it deletes a
 * loaded object rather than a bare key. Failures are caught, handed to MSEx.DealErr and reported
 * through a negative ErrorCode instead of an exception, while SelectList returns null.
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
    /// 数据权限规则表
    /// </summary>
    public class AdminDataruleDAL
    {
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="ruleid">主键值</param>
        /// <returns>操作返回对象</returns>
        public static ResultModel Delete(object ruleid, object userid, bool isLog)
        {
            // The result is created outside the try so the catch block can fill in and return the
            // same instance.
            ResultModel rst = new ResultModel();
            try
            {
                // The entity is loaded before branching so both paths delete the same object, and
                // an exception from the lookup also lands in the catch with code -9994.
                AdminDatarule var_old = Load(ruleid);
                if (isLog == true)
                {
                    AppLog var_log = new AppLog();
                    // Convert.ToString turns a null userid into an empty string instead of
                    // throwing, so a missing user still produces a log row.
                    var_log.UserId = Convert.ToString(userid);
                    // Each log row gets a new GUID, in its 36-character hyphenated text form, as
                    // its key.
                    var_log.Id = Guid.NewGuid().ToString();
                    var_log.LogContent = "删除";
                    var_log.LogObject = "ADMIN_DATARULE";
                    var_log.LogType = "操作日志";
                    // This is local time on a 24-hour clock, so 3:05 pm is written as 15:05:00
                    // after the date part.
                    var_log.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    // The log row goes into the same call as the entity instead of being saved on
                    // its own.
                    Db.TransDelete(var_old, var_log);
                }
                else
                {
                    Db.TransDelete(var_old);
                }
                rst.ErrorCode = 0;
                // On success FiledKey echoes the caller's key as text, not a value read back from
                // the database.
                rst.FiledKey = Convert.ToString(ruleid);
                rst.ISSucceed = true;
                return rst;
            }
            catch (Exception ex)
            {
                // -9994 marks a failed delete, and the key is still echoed so the caller can tell
                // which record failed.
                rst.ErrorCode = -9994;
                rst.FiledKey = Convert.ToString(ruleid);
                rst.ISSucceed = false;
                MSEx.DealErr(ex, "实体类的删除操作");
                return rst;
            }
        }

        /// <summary>
        /// 获取单个对象
        /// </summary>
        /// <param name="ruleid">主键值</param>
        /// <returns>单个对象</returns>
        public static AdminDatarule Load(object ruleid)
        {
            // There is no try or null check here, so whatever GetModel returns or throws goes
            // straight to the caller, including Delete.
            AdminDatarule result= Db.GetModel<AdminDatarule>(ruleid);
            return result;
        }

        /// <summary>
        /// 根据 查询全部数据
        /// </summary>
        /// <returns>结果</returns>
        public static IList<AdminDatarule> SelectList()
        {
            try
            {
                ICriteria criteria = Db.Session.CreateCriteria(typeof(AdminDatarule)); ;
                // Only rows whose Enabled property equals the string "1" are returned, so a value
                // such as "0" or null is left out.
                criteria.Add(Restrictions.Eq("Enabled", "1"));
                IList<AdminDatarule> rst = criteria.List<AdminDatarule>();
                return rst;
            }
            catch (Exception ex)
            {
                MSEx.DealErr(ex, "查询");
                // Null rather than an empty list signals failure, so callers must test for null
                // before iterating.
                return null;
            }
            finally
            {

            }
        }

        /// <summary>
        /// 插入
        /// </summary>
        /// <param name="info">插入操作实体类</param>
        /// <returns>操作返回对象</returns>
        public static ResultModel Insert(AdminDatarule info, object userid,bool isLog)
        {
            ResultModel rst = new ResultModel();
            try
            {
                object ret;
                if (isLog == true)
                {
                    AppLog var_log = new AppLog();
                    var_log.UserId = Convert.ToString(userid);
                    var_log.Id = Guid.NewGuid().ToString();
                    var_log.LogContent = "新建";
                    var_log.LogObject = "ADMIN_DATARULE";
                    var_log.LogType = "操作日志";
                    var_log.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
	                // ret holds whatever TransInsert returns, and that value becomes FiledKey
	                // below.
	                ret =  Db.TransInsert(info, var_log);
                }
                else
	            {
                    ret = Db.TransInsert(info);
	            }
                rst.ErrorCode = 0;
                // If ret is null, Convert.ToString yields an empty string, which looks the same as
                // the failure case.
                rst.FiledKey = Convert.ToString(ret);
                rst.ISSucceed = true;
                return rst;
            }
            catch (Exception ex)
            {
                // -9998 marks a failed insert, and FiledKey is cleared because no key can be
                // reported.
                rst.ErrorCode = -9998;
                rst.FiledKey = "";
                rst.ISSucceed = false;
                MSEx.DealErr(ex, "实体类的插入操作");
                return rst;
            }
        }

        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="info">更新操作实体类</param>
        /// <returns>操作返回对象</returns>
        public static ResultModel Update(AdminDatarule info, object userid, bool isLog)
        {
            ResultModel rst = new ResultModel();
            try
            {
                if (isLog == true)
                {
                    AppLog var_log = new AppLog();
                    var_log.UserId = Convert.ToString(userid);
                    var_log.Id = Guid.NewGuid().ToString();
                    var_log.LogContent = "修改";
                    var_log.LogObject = "ADMIN_DATARULE";
                    var_log.LogType = "操作日志";
                    var_log.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    Db.TransUpdate(info, var_log);
                }
                else
                {
                    Db.TransUpdate(info);
                }
                rst.ErrorCode = 0;
                // Update reports no key even on success, because the caller already holds the
                // entity.
                rst.FiledKey = "";
                rst.ISSucceed = true;
                return rst;
            }
            catch (Exception ex)
            {
                // -9997 marks a failed update, which keeps it apart from the insert and delete
                // codes.
                rst.ErrorCode = -9997;
                rst.FiledKey = "";
                rst.ISSucceed = false;
                MSEx.DealErr(ex, "实体类的修改操作");
                return rst;
            }
        }
    }
}
