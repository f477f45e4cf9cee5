/*
 * Data access for MsjZaYqbz entities, with the same static shape: Insert, Update and Delete return
 * a ResultModel and may add an AppLog row, while Load and SelectList read through Db. Delete
 * behaves differently per branch. With logging the row is kept and only its Enabled flag is set to
 * "0". Without logging the row is removed. SelectList lists only rows with Enabled "1", so after
 * either branch the record drops out of that list. Failures are caught, reported through DealErr
 * and returned as error codes rather than thrown.
 */
using System;
using System.Collections.Generic;
using WELVIVO.Framework.MSException;

using WELVIVO.JWBST.JWBSTEntity;
using WELVIVO.Framework.AuthUtility;
using WELVIVO.Framework.AuthEntity;

namespace WELVIVO.JWBST.JWBSTDAL
{
    /// <summary>
    /// Stateless: every member is static and works only through Db.
    /// </summary>
    public class MsjZaYqbzDAL
    {
        #region
        /// <summary>
        /// 实体类的删除操作
        /// </summary>
        /// <param name="ryid">关键字标识</param>
        public static ResultModel Delete(Object ryid, Object userid, bool isLog)
        {
            ResultModel resultModel = new ResultModel();

            try
            {

                // The entity is fetched first because both branches act on the mapped instance,
                // not on the bare key.
                MsjZaYqbz instance = Load(ryid);

                if (isLog)
                {
                    AppLog log = new AppLog();

                    // A null userid becomes an empty string here.
                    log.UserId = Convert.ToString(userid);
                    log.Id = Guid.NewGuid().ToString();
                    log.LogContent = "删除";
                    log.LogObject = "MSJ_ZA_YQBZ";
                    log.LogType = "操作日志";
                    log.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    // Setting Enabled to "0" and saving through TransUpdate keeps the row in the
                    // table, although the log entry still reads as a delete.
                    instance.Enabled = "0";
                    Db.TransUpdate<MsjZaYqbz, AppLog>(instance, log);
                }
                else
                {
                    // Without logging the row is physically deleted, unlike the logged branch
                    // above.
                    Db.TransDelete<MsjZaYqbz>(instance);
                }

                resultModel.ErrorCode = 0;
                // FiledKey returns the caller's key whichever branch ran.
                resultModel.FiledKey = Convert.ToString(ryid);
                resultModel.ISSucceed = true;

                return resultModel;
            }
            catch (Exception e)
            {
                // -9994 is reported for a failure in either branch, including a failure inside
                // Load.
                resultModel.ErrorCode = -9994;
                resultModel.FiledKey = Convert.ToString(ryid);
                resultModel.ISSucceed = false;
                e.DealErr("实体类的删除操作");
                return resultModel;
            }
        }

        /// <summary>
        /// 实体类的查询操作
        /// </summary>
        /// <param name="ryid">关键字标识</param>
        public static MsjZaYqbz Load(Object ryid)
        {
            // Reads by primary key with no try/catch, so errors reach the caller directly.
            return Db.GetModel<MsjZaYqbz>(ryid);
        }

        /// <summary>
        /// 获取所有实体的列表
        /// </summary>
        /// <returns></returns>
        public static IList<MsjZaYqbz> SelectList()
        {

            try
            {
                NHibernate.ICriteria criteria = Db.Session.CreateCriteria(typeof(MsjZaYqbz));
                // Filtering on the text "1" hides rows that the logged Delete branch marked "0".
                criteria.Add(NHibernate.Criterion.Restrictions.Eq("Enabled", "1"));
                IList<MsjZaYqbz> collection = criteria.List<MsjZaYqbz>();
                return collection;

               
            }
            catch (Exception e)
            {
                e.DealErr("查询");
                // A failed query yields null, not an empty list.
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// 实体类的插入操作
        /// </summary>
        /// <param name="info">实体类模型信息</param>
        /// <returns>带操作是否成功，以及附带的信息.</returns>
        public static ResultModel Insert(MsjZaYqbz info, Object userid, bool isLog)
        {
            ResultModel resultModel = new ResultModel();

            try
            {
                // A placeholder only; both branches replace it with the key Db returns.
                object id = 0;
                if (isLog)
                {
                    AppLog log = new AppLog();

                    log.UserId = Convert.ToString(userid);
                    log.Id = Guid.NewGuid().ToString();
                    log.LogContent = "新建";
                    log.LogObject = "MSJ_ZA_YQBZ";
                    log.LogType = "操作日志";
                    log.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

                    id = Db.TransInsert<MsjZaYqbz, AppLog>(info, log);
                }
                else
                {
                    id = Db.TransInsert<MsjZaYqbz>(info);
                }

                resultModel.ErrorCode = 0;
                // Success hands back the generated key as text.
                resultModel.FiledKey = Convert.ToString(id);
                resultModel.ISSucceed = true;

                return resultModel;
            }
            catch (Exception e)
            {
                // -9998 marks a failed insert, and FiledKey stays empty because no row was
                // created.
                resultModel.ErrorCode = -9998;
                resultModel.FiledKey = "";
                resultModel.ISSucceed = false;
                e.DealErr("实体类的插入操作");
                return resultModel;
            }
        }

        /// <summary>
        /// 实体类的修改操作
        /// </summary>
        /// <param name="info">实体类模型信息</param>
        /// <returns>带操作是否成功，以及附带的信息.</returns>
        public static ResultModel Update(MsjZaYqbz info, Object userid, bool isLog)
        {
            ResultModel resultModel = new ResultModel();

            try
            {

                if (isLog)
                {
                    AppLog log = new AppLog();
                    log.UserId = Convert.ToString(userid);
                    log.Id = Guid.NewGuid().ToString();
                    log.LogContent = "修改";
                    log.LogObject = "MSJ_ZA_YQBZ";
                    log.LogType = "操作日志";
                    log.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    // The log row and the changed entity go to Db in the same call.
                    Db.TransUpdate<MsjZaYqbz, AppLog>(info, log);
                }
                else
                {
                    Db.TransUpdate<MsjZaYqbz>(info);
                }

                resultModel.ErrorCode = 0;
                // No key is reported on update, since info already carries it.
                resultModel.FiledKey = "";
                resultModel.ISSucceed = true;

                return resultModel;
            }
            catch (Exception e)
            {
                resultModel.ErrorCode = -9997;
                resultModel.FiledKey = "";
                resultModel.ISSucceed = false;
                e.DealErr("实体类的修改操作");
                return resultModel;
            }
        }
        #endregion
    }
}
