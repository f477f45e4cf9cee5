/*
 * Provides the data access for MsjHzFytwzyjrlh records. Insert, Update and Delete pass the entity
 * to the Db helper and report the outcome in a ResultModel instead of throwing, while Load and
 * SelectList read records back. When isLog is true, each write also builds an AppLog entry and
 * hands it to the same Db call. That entry holds a new Guid id, the caller's user id, the fixed
 * table name MSJ_HZ_FYTWZYJRLH and a timestamp to the second. Delete needs Load to turn the key
 * into an entity before anything is removed. Any exception goes to MSEx.DealErr and becomes a
 * negative ErrorCode that differs for each operation.
 */
using System;
using System.Collections.Generic;
using NHibernate;
using WELVIVO.Framework.MSException;
using WELVIVO.Framework.AuthEntity;
using WELVIVO.JWBST.JWBSTEntity;
using WELVIVO.Framework.AuthUtility;

namespace WELVIVO.JWBST.JWBSTDAL
{
    public class MsjHzFytwzyjrlhDAL
    {
        #region 对实体类的删除操作
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sqid">实体类主键</param>
        /// <returns>ResultModel</returns>
        public static ResultModel Delete(object sqid, object userid ,bool isLog)
        {
            // Delete reports its result through this object and does not throw. FiledKey echoes
            // the requested key on success and on failure, so the caller can match the result to
            // the record it asked about.
            ResultModel resultModel = new ResultModel();
            try
            {
                // The entity is fetched first because the Db delete calls take an entity, not a
                // key. An exception raised here also ends in the catch and yields -9994.
                MsjHzFytwzyjrlh info = Load(sqid);
                if (isLog)
                {
                    AppLog app = new AppLog();
                    app.UserId = Convert.ToString(userid);
                    app.Id = Guid.NewGuid().ToString();
                    app.LogContent = "删除";
                    app.LogObject = "MSJ_HZ_FYTWZYJRLH";
                    app.LogType = "操作日志";
                    // Local time is written as text with a 24-hour clock, so a call at 3:05:09 PM
                    // gets a time part of 15:05:09. Two logged writes in the same second share the
                    // same Opratetime.
                    app.Opratetime = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    Db.TransDelete(info,app);
                }
                else
                {
                    // Without logging, only the entity is passed and no AppLog row is built.
                    Db.TransDelete(info);
                }
                resultModel.ErrorCode = 0;
                resultModel.FiledKey = Convert.ToString(sqid);
                resultModel.ISSucceed = true;
                return resultModel;
            }
            catch (System.Exception ex)
            {
                // -9994 marks a failed delete. Insert uses -9998 and Update uses -9997, so callers
                // can tell the operations apart by code alone.
                resultModel.ErrorCode = -9994;
                resultModel.FiledKey = Convert.ToString(sqid);
                resultModel.ISSucceed = false;
                MSEx.DealErr(ex, "实体类的删除操作");
                return resultModel;
            }
        }
        #endregion
        #region 读取信息
        public static MsjHzFytwzyjrlh Load(object sqid)
        {
            // Looks the record up by primary key through Db.GetModel. Delete calls this method
            // before removing the record.
            return Db.GetModel<MsjHzFytwzyjrlh>(sqid);
        }
        #endregion
        //读取列表
        public static IList<MsjHzFytwzyjrlh> SelectList()
        {
            try
            {
                ICriteria criteria = Db.Session.CreateCriteria(typeof(MsjHzFytwzyjrlh));
                // Only rows whose Enabled property equals the string "1" are returned. Every other
                // value of that flag is excluded.
                criteria.Add(NHibernate.Criterion.Restrictions.Eq("Enabled", "1"));//判断有效位
 
                IList<MsjHzFytwzyjrlh> colMsjHz = criteria.List<MsjHzFytwzyjrlh>();
                return colMsjHz;
            }
            catch (Exception ex)
            {
                MSEx.DealErr(ex, "查询");
                // On failure the caller gets null rather than an empty list, so results must be
                // checked for null before iterating.
                return null;
            }
            finally
            {
            }
        }
        #region 插入实体
        /// <summary>
        /// 插入
        /// </summary>
        /// <param name="info">实体</param>
        /// <returns>ResultModel</returns>
        public static ResultModel Insert(MsjHzFytwzyjrlh info, object userid, bool isLog)
        {
            ResultModel resultModel = new ResultModel();
            try
            {
                object _info;
                if (isLog)
                {
                    AppLog app = new AppLog();
                    app.UserId = Convert.ToString(userid);
                    app.Id = Guid.NewGuid().ToString();
                    app.LogContent = "新建";
                    app.LogObject = "MSJ_HZ_FYTWZYJRLH";
                    app.LogType = "操作日志";
                    app.Opratetime = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    _info = Db.TransInsert(info,app);
                }
                else
                {
                    _info = Db.TransInsert(info);
                }
                resultModel.ErrorCode = 0;
                // The value returned by Db.TransInsert is reported as the new record's key.
                // Convert.ToString turns a null return into an empty string.
                resultModel.FiledKey = Convert.ToString(_info);
                resultModel.ISSucceed = true;
                return resultModel;
            }
            catch (System.Exception ex)
            {
                resultModel.ErrorCode = -9998;
                // On failure FiledKey is empty, because no key was produced.
                resultModel.FiledKey = "";
                resultModel.ISSucceed = false;
                MSEx.DealErr(ex, "实体类的插入操作");
                return resultModel;
            }
        }
        #endregion

        #region 修改操作
        public static ResultModel Update(MsjHzFytwzyjrlh info, object userid, bool isLog)
        {
            ResultModel resultModel = new ResultModel();
            try
            {
                if (isLog)
                {
                    AppLog app = new AppLog();
                    app.UserId = Convert.ToString(userid);
                    app.Id = Guid.NewGuid().ToString();
                    app.LogContent = "修改";
                    app.LogObject = "MSJ_HZ_FYTWZYJRLH";
                    app.LogType = "操作日志";
                    app.Opratetime = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    Db.TransUpdate(info,app);
                }
                else
                {
                    Db.TransUpdate(info);
                }
                resultModel.ErrorCode = 0;
                // Update never reports a key, even on success, because the caller already holds
                // the entity.
                resultModel.FiledKey = "";
                resultModel.ISSucceed = true;
                return resultModel;
            }
            catch (System.Exception ex)
            {
                // -9997 marks a failed update. The exception is passed to MSEx.DealErr with the
                // update label before the result is returned.
                resultModel.ErrorCode = -9997;
                resultModel.FiledKey = "";
                resultModel.ISSucceed = false;
                MSEx.DealErr(ex, "实体类的修改操作");
                return resultModel;
            }
        }
        #endregion
    }
}
