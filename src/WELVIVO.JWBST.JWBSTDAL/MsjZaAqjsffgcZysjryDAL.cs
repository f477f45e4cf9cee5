/*
 * Gives static create, read, update and delete access to MsjZaAqjsffgcZysjry records through the
 * shared Db helper and an NHibernate session. Insert, Update and Delete share one pattern. When
 * isLog is true they build an AppLog entry naming the table and pass it with the entity to a
 * single generic Db call; otherwise they pass the entity alone. Exceptions never leave those three
 * methods: each goes to MSEx.DealErr and comes back as a ResultModel with ISSucceed false and a
 * negative ErrorCode specific to the operation. Delete relies on Load to fetch the entity before
 * removing it.
 */
using System;
using System.Collections.Generic;
using NHibernate;
using WELVIVO.JWBST.JWBSTEntity;
using WELVIVO.Framework.MSException;
using WELVIVO.Framework.AuthEntity;
using WELVIVO.Framework.AuthUtility;
using NHibernate.Criterion;
using NHibernate.Dialect.Function;

namespace WELVIVO.JWBST.JWBSTDAL
{
    public class MsjZaAqjsffgcZysjryDAL
    {
        /// <summary>
        /// 删除
        /// </summary>
        /// <returns>ReturnResult.ERROR：操作过程中出现异常  ReturnResult.FAILURE：未获取要删除数据的实例  ReturnResult.SUCCEED：正常执行</returns>
        public static ResultModel Delete(object ryid, object userid, bool isLog)
        {
            // Delete has only two outcomes: ErrorCode 0 with ISSucceed true, or -9994 with
            // ISSucceed false. In both cases FiledKey echoes the requested key as a string.
            ResultModel resultmodel = new ResultModel();
            try
            {
                // The entity is fetched first because the Db delete calls take the entity object,
                // not the key.
                MsjZaAqjsffgcZysjry model = Load(ryid);
                if (isLog == true)
                {
                    AppLog log = new AppLog();
                    log.UserId = Convert.ToString(userid);
                    // Each logged call gets a fresh GUID string as the log Id, so every logged
                    // operation adds a new log row rather than replacing one.
                    log.Id = Guid.NewGuid().ToString();
                    log.LogContent = "删除";
                    log.LogObject = "MSJ_ZA_AQJSFFGC_ZYSJRY";
                    log.LogType = "操作日志";
                    // The time is stored as text in 24-hour yyyy-MM-dd HH:mm:ss form, taken from
                    // local time.
                    log.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    // The entity and its log entry go to the same call, so the delete and its
                    // record are handed over together rather than in two separate calls.
                    Db.TransDelete<MsjZaAqjsffgcZysjry,AppLog>(model, log);
                }
                else
                {
                    Db.TransDelete(model);
                }

                resultmodel.ErrorCode = 0;
                resultmodel.FiledKey = Convert.ToString(ryid);
                resultmodel.ISSucceed = true;
                return resultmodel;
            }
            catch (Exception ex)
            {
                // -9994 marks a failed delete. Insert uses -9998 and Update uses -9997, so the
                // code alone tells which operation failed.
                resultmodel.ErrorCode = -9994;
                resultmodel.FiledKey = Convert.ToString(ryid);
                resultmodel.ISSucceed = false;

                MSEx.DealErr(ex, "实体类的删除操作");
                return resultmodel;
            }
        }

        /// <summary>
        /// 根据主键获取实体
        /// </summary>
        public static MsjZaAqjsffgcZysjry Load(object ryid)
        {
            return Db.GetModel<MsjZaAqjsffgcZysjry>(ryid);

        }

        /// <summary>
        /// 查询全部信息集合
        /// </summary>
        public static IList<MsjZaAqjsffgcZysjry> SelectList()
        {
            try
            {
                // Unlike the other list methods in this layer, this one filters: only rows whose
                // Enabled property equals the string "1" are returned.
                ICriteria criteria = Db.Session.CreateCriteria(typeof(MsjZaAqjsffgcZysjry));
                ICriterion icriterion = Restrictions.Eq("Enabled", "1");
                criteria.Add(icriterion);
                IList<MsjZaAqjsffgcZysjry> models = criteria.List<MsjZaAqjsffgcZysjry>();
                return models;
            }
            catch (Exception ex)
            {
                MSEx.DealErr(ex, "查询");
                // A failed query returns null rather than an empty list, so callers must
                // null-check before iterating.
                return null;
            }
            finally
            { }
        }

        /// <summary>
        /// 将信息插入数据表
        /// </summary>
        /// <returns>ReturnResult.ERROR：操作过程中出现异常  ReturnResult.SUCCEED：正常执行</returns>
        public static ResultModel Insert(MsjZaAqjsffgcZysjry info, object userid, bool isLog)
        {
            // FiledKey is how the caller learns the new record's key. On success it holds the
            // value returned by Db.TransInsert, converted to a string.
            ResultModel resultmodel = new ResultModel();
            try
            {
                object key;
                if (isLog == true)
                {
                    AppLog log = new AppLog();
                    log.UserId = Convert.ToString(userid);
                    log.Id = Guid.NewGuid().ToString();
                    log.LogContent = "新建";
                    log.LogObject = "MSJ_ZA_AQJSFFGC_ZYSJRY";
                    log.LogType = "操作日志";
                    log.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    key = Db.TransInsert<MsjZaAqjsffgcZysjry, AppLog>(info, log);
                }
                else
                {
                    key = Db.TransInsert(info);
                }

                resultmodel.ErrorCode = 0;
                resultmodel.FiledKey = Convert.ToString(key);
                resultmodel.ISSucceed = true;
                return resultmodel;
            }
            catch (Exception ex)
            {
                resultmodel.ErrorCode = -9998;
                // On failure the key is left blank because no insert was confirmed.
                resultmodel.FiledKey = "";
                resultmodel.ISSucceed = false;

                MSEx.DealErr(ex, "实体类的插入操作");
                return resultmodel;
            }
        }

        /// <summary>
        /// 将实体的更新信息更新至数据表
        /// </summary>
        /// <returns>ReturnResult.WAITEXECUTE 默认 ReturnResult.ERROR：操作过程中出现异常  ReturnResult.SUCCEED：正常执行</returns>

        public static ResultModel Update(MsjZaAqjsffgcZysjry info, object userid, bool isLog)
        {
            // Update reports no key: FiledKey is the empty string on both success and failure, so
            // callers must keep their own reference to info.
            ResultModel resultmodel = new ResultModel();
            try
            {
                if (isLog == true)
                {
                    AppLog log = new AppLog();
                    log.UserId = Convert.ToString(userid);
                    log.Id = Guid.NewGuid().ToString();
                    log.LogContent = "修改";
                    log.LogObject = "MSJ_ZA_AQJSFFGC_ZYSJRY";
                    log.LogType = "操作日志";
                    log.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    Db.TransUpdate<MsjZaAqjsffgcZysjry, AppLog>(info, log);
                }                
                else
                {
                    Db.TransUpdate(info);
                }
                             
                resultmodel.ErrorCode = 0;
                resultmodel.FiledKey = "";
                resultmodel.ISSucceed = true;
                return resultmodel;
            }
            catch (Exception ex)
            {
                resultmodel.ErrorCode = -9997;
                resultmodel.FiledKey = "";
                resultmodel.ISSucceed = false;

                MSEx.DealErr(ex, "实体类的修改操作");
                return resultmodel;
            }
        }

    }


}
