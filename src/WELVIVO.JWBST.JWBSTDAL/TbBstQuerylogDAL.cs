/*
 * Gives static create, read, update and delete access to TbBstQuerylog records through the Db
 * helper and an NHibernate session, and writes an AppLog entry for each change when isLog is true.
 * With logging, Delete only sets Deltag to 1 and saves the row as an update; without logging it
 * removes the row. Unlike the advice and wire tables, no deletion time is recorded. SelectList
 * returns all rows unfiltered. Write methods catch every exception, pass it to MSEx.DealErr and
 * report failure through the ResultModel's negative ErrorCode.
 */
using System;
using System.Collections.Generic;
using NHibernate;
using WELVIVO.JWBST.JWBSTEntity;
using WELVIVO.Framework.MSException;
using WELVIVO.Framework.AuthEntity;
using WELVIVO.Framework.AuthUtility;

namespace WELVIVO.JWBST.JWBSTDAL
{
    public class TbBstQuerylogDAL
    {
        /// <summary>
        /// 删除
        /// </summary>
        /// <returns>ReturnResult.ERROR：操作过程中出现异常  ReturnResult.FAILURE：未获取要删除数据的实例  ReturnResult.SUCCEED：正常执行</returns>
        public static ResultModel Delete(object querylogid, object userid, bool isLog)
        {
            // Outcomes: ErrorCode 0 with ISSucceed true, or -9994 with false. FiledKey echoes
            // querylogid in both cases.
            ResultModel resultmodel = new ResultModel();
            try
            {
                // Both branches act on the loaded entity, so loading happens before the isLog
                // check.
                TbBstQuerylog model = Load(querylogid);
                if (isLog == true)
                {
                    AppLog log = new AppLog();
                    log.UserId = Convert.ToString(userid);
                    log.Id = Guid.NewGuid().ToString();
                    log.LogContent = "删除";
                    log.LogObject = "TB_BST_QUERYLOG";
                    log.LogType = "操作日志";
                    log.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    // Only Deltag is set here. Deltime is left as it was, unlike TbBstAdviseDAL
                    // and TbBstLostmanWireDAL.
                    model.Deltag = 1;
                    // TransUpdate saves the marked row and its log entry in one call, so the query
                    // log row is kept.
                    Db.TransUpdate<TbBstQuerylog, AppLog>(model, log);
                }
                else
                {
                    // Without logging the row is physically removed, so isLog decides whether the
                    // row survives.
                    Db.TransDelete(model);
                }

                resultmodel.ErrorCode = 0;
                resultmodel.FiledKey = Convert.ToString(querylogid);
                resultmodel.ISSucceed = true;
                return resultmodel;
            }
            catch (Exception ex)
            {
                resultmodel.ErrorCode = -9994;
                resultmodel.FiledKey = Convert.ToString(querylogid);
                resultmodel.ISSucceed = false;

                MSEx.DealErr(ex, "实体类的删除操作");
                return resultmodel;
            }
        }

        /// <summary>
        /// 根据主键获取实体
        /// </summary>
        public static TbBstQuerylog Load(object querylogid)
        {
            return Db.GetModel<TbBstQuerylog>(querylogid);

        }

        /// <summary>
        /// 查询全部信息集合
        /// </summary>
        public static IList<TbBstQuerylog> SelectList()
        {
            try
            {
                // No restriction on Deltag, so rows marked deleted are also returned.
                ICriteria criteria = Db.Session.CreateCriteria(typeof(TbBstQuerylog));

                IList<TbBstQuerylog> models = criteria.List<TbBstQuerylog>();
                return models;
            }
            catch (Exception ex)
            {
                MSEx.DealErr(ex, "查询");
                // Null, not an empty list, signals a failed query.
                return null;
            }
            finally
            { }
        }

        /// <summary>
        /// 将信息插入数据表
        /// </summary>
        /// <returns>ReturnResult.ERROR：操作过程中出现异常  ReturnResult.SUCCEED：正常执行</returns>
        public static ResultModel Insert(TbBstQuerylog info, object userid, bool isLog)
        {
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
                    log.LogObject = "TB_BST_QUERYLOG";
                    log.LogType = "操作日志";
                    log.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    // The key returned by the insert becomes FiledKey below on either path.
                    key = Db.TransInsert<TbBstQuerylog, AppLog>(info, log);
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
                // -9998 marks a failed insert, with FiledKey left blank.
                resultmodel.ErrorCode = -9998;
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

        public static ResultModel Update(TbBstQuerylog info, object userid, bool isLog)
        {
            ResultModel resultmodel = new ResultModel();
            try
            {
                if (isLog == true)
                {
                    AppLog log = new AppLog();
                    log.UserId = Convert.ToString(userid);
                    log.Id = Guid.NewGuid().ToString();
                    log.LogContent = "修改";
                    log.LogObject = "TB_BST_QUERYLOG";
                    log.LogType = "操作日志";
                    log.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    Db.TransUpdate<TbBstQuerylog, AppLog>(info, log);
                }                
                else
                {
                    Db.TransUpdate(info);
                }
                             
                // On success Update reports ErrorCode 0 with an empty FiledKey; the key is already
                // held in info.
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
