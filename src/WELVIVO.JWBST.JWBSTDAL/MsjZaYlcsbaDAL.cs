/*
 * Static data-access helpers for MsjZaYlcsba records, built on the shared Db helper and its
 * NHibernate session. Load reads one entity by key, and SelectList lists the rows with Enabled set
 * to "1". Insert, Update and Delete persist the entity either alone or, when isLog is set,
 * together with an AppLog row tagged MSJ_ZA_YLCSBA. Every write method catches any exception,
 * hands it to MSEx.DealErr, and returns a ResultModel whose ErrorCode is 0 on success or an
 * operation-specific negative number on failure.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Data.OracleClient;
using WELVIVO.JWBST.JWBSTEntity;
using WELVIVO.Framework.MSException;
using System.Collections;
using NHibernate;
using WELVIVO.Framework.AuthEntity;
using WELVIVO.Framework.AuthUtility;

namespace WELVIVO.JWBST.JWBSTDAL
{
    /// <summary>
    /// MsjZaYlcsba的数据访问层
    /// </summary>
    public class MsjZaYlcsbaDAL
    {
        /// <summary>
        /// 删除
        /// </summary>
        public static ResultModel Delete(object dwid, object userid, bool isLog)
        {
            ResultModel result = new ResultModel();
            try
            {
                // Delete needs the loaded object, not the bare key, for TransDelete. If loading
                // fails, the catch below still returns -9994 with the key in FiledKey.
                MsjZaYlcsba Info = Load(dwid);

                if (isLog)
                {
                    AppLog log = new AppLog();
                    // A null userid becomes an empty string here, so building the log never throws
                    // on a missing user.
                    log.UserId = Convert.ToString(userid);
                    log.Id = Guid.NewGuid().ToString();
                    log.LogContent = "删除";
                    log.LogObject = "MSJ_ZA_YLCSBA";
                    log.LogType = "操作日志";
                    // The timestamp is local time in 24-hour year-month-day hour:minute:second
                    // text.
                    log.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    Db.TransDelete<MsjZaYlcsba, AppLog>(Info, log);
                }
                else
                {
                    // Without logging, only the entity itself is removed.
                    Db.TransDelete<MsjZaYlcsba>(Info);
                }
                result.ErrorCode = 0;
                // The key passed in is returned as text so the caller can match the result to its
                // request.
                result.FiledKey = Convert.ToString(dwid);
                result.ISSucceed = true;
                return result;
            }
            catch (Exception ex)
            {
                // The same key is returned on failure, with -9994 identifying a failed delete.
                result.ErrorCode = -9994;
                result.FiledKey = Convert.ToString(dwid);
                result.ISSucceed = false;
                MSEx.DealErr(ex, "实体类的删除操作");
                return result;
            }
        }

        /// <summary>
        /// 装载一个实体对象
        /// </summary>
        public static MsjZaYlcsba Load(Object dwid)
        {
            // Exceptions from Db.GetModel are not caught here and propagate to the caller,
            // including Delete's own catch.
            return Db.GetModel<MsjZaYlcsba>(dwid);
        }


        /// <summary>
        /// 获取所有符合条件的记录
        /// </summary>
        public static IList<MsjZaYlcsba> SelectList()
        {
            try
            {
                ICriteria criteria = Db.Session.CreateCriteria(typeof(MsjZaYlcsba));
                // The filter compares Enabled with the string "1". Rows holding any other value,
                // or null, are left out.
                criteria.Add(NHibernate.Criterion.Restrictions.Eq("Enabled", "1"));
                IList<MsjZaYlcsba> list = criteria.List<MsjZaYlcsba>();
                return list;
            }
            catch (Exception ex)
            {
                MSEx.DealErr(ex, "查询");
                // On error, null is returned after DealErr rather than an empty list, so callers
                // need a null check.
                return null;
            }
            finally
            {
            }

        }

        /// <summary>
        /// 新建功能
        /// </summary>
        public static ResultModel Insert(MsjZaYlcsba info, object userid, bool isLog)
        {
            ResultModel result = new ResultModel();
            try
            {
                Object oop;
                if (isLog)
                {
                    AppLog log = new AppLog();
                    log.UserId = Convert.ToString(userid);
                    log.Id = Guid.NewGuid().ToString();
                    log.LogContent = "新建";
                    log.LogObject = "MSJ_ZA_YLCSBA";
                    log.LogType = "操作日志";
                    log.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    // The object returned by the insert is used as the new key.
                    oop = Db.TransInsert<MsjZaYlcsba, AppLog>(info, log);
                }
                else
                {
                    oop = Db.TransInsert<MsjZaYlcsba>(info);
                }
                result.ErrorCode = 0;
                // Convert.ToString yields an empty string when the returned key is null.
                result.FiledKey = Convert.ToString(oop);
                result.ISSucceed = true;
                return result;
            }
            catch (Exception ex)
            {
                // -9998 marks a failed insert, and FiledKey is empty because no key was produced.
                result.ErrorCode = -9998;
                result.FiledKey = "";
                result.ISSucceed = false;
                MSEx.DealErr(ex, "实体类的插入操作");
                return result;
            }
        }
        /// <summary>
        /// 修改功能
        /// </summary>
        public static ResultModel Update(MsjZaYlcsba info, object userid, bool isLog)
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
                    log.LogObject = "MSJ_ZA_YLCSBA";
                    log.LogType = "操作日志";
                    log.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    Db.TransUpdate<MsjZaYlcsba, AppLog>(info, log);
                }
                else
                {
                    // Without logging, only the entity row is updated.
                    Db.TransUpdate<MsjZaYlcsba>(info);
                }
                result.ErrorCode = 0;
                // No key is reported on update, since info already carries it.
                result.FiledKey = "";
                result.ISSucceed = true;
                return result;
            }
            catch (Exception ex)
            {
                // -9997 marks a failed update.
                result.ErrorCode = -9997;
                result.FiledKey = "";
                result.ISSucceed = false;
                MSEx.DealErr(ex, "实体类的修改操作");
                return result;
            }
        }
    }
}
