/*
 * Static data-access helpers for TbBstNotice rows, pairing each write with an optional AppLog
 * entry when isLog is true. Delete depends on that flag. With logging, it marks the row as deleted
 * by setting Deltag to 1 and Deltime to now, then updates it. Without logging, it removes the row
 * outright. SelectList works with this scheme: it returns only rows whose Auditsign is 1 and
 * Deltag is 0, newest Createdate first, so logged deletes drop out of the list. Every write method
 * turns exceptions into a ResultModel with an operation-specific error code instead of throwing.
 */
using NHibernate;
using NHibernate.Criterion;
using System;
using System.Collections;
using System.Collections.Generic;
using WELVIVO.Framework.AuthUtility;
using WELVIVO.JWBST.JWBSTEntity;
using WELVIVO.Framework.AuthEntity;

namespace WELVIVO.JWBST.JWBSTDAL
{
    public class TbBstNoticeDAL
    {
        /// 根据ID删除实体表记录       
        /// true：插入操作日志，false：不插入成功  
        public static ResultModel Delete(object id, object userid, bool isLog)
        {
            // FiledKey echoes the requested id in both the success and the failure result.
            ResultModel rzmodel = new ResultModel();
            try
            {
                // Both branches below need the entity object, so it is loaded by key first. An
                // exception from the lookup ends in the catch with -9994.
                TbBstNotice model = TbBstNoticeDAL.Load(id);

                if (isLog)
                {
                    AppLog log = new AppLog();
                    log.UserId = Convert.ToString(userid);
                    log.Id = System.Guid.NewGuid().ToString();
                    log.LogContent = "删除";
                    log.LogObject = "TB_BST_NOTICE";
                    log.LogType = "操作日志";
                    log.Opratetime = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    // With logging, the row is kept and only flagged. Deltag 1 is the value that
                    // SelectList's Deltag = 0 filter excludes, and Deltime records when the flag
                    // was set.
                    model.Deltag = 1;
                    model.Deltime = System.DateTime.Now;
                    // An update is used, not a delete, so the notice row and the AppLog entry
                    // labelled 删除 are both written while the notice still exists.
                    Db.TransUpdate<TbBstNotice, AppLog>(model, log);
                }
                else
                {
                    // Without logging the row is physically deleted instead of flagged, and no
                    // AppLog entry is made.
                    Db.TransDelete<TbBstNotice>(model);
                }
                rzmodel.ErrorCode = 0;
                rzmodel.FiledKey = Convert.ToString(id);
                rzmodel.ISSucceed = true;
                return rzmodel;
            }
            catch (System.Exception ex)
            {

                // The exception goes to MSEx.DealErr and the caller only sees ISSucceed false and
                // ErrorCode -9994.
                rzmodel.ErrorCode = -9994;
                rzmodel.FiledKey = Convert.ToString(id);
                rzmodel.ISSucceed = false;
                WELVIVO.Framework.MSException.MSEx.DealErr(ex, "实体类的删除操作");
                return rzmodel;
            }

        }
        /// 根据ID动态获取实体对象  
        /// 传人Id 
        /// 表实体类 
        public static TbBstNotice Load(object id)
        {
            // Direct key lookup through Db.GetModel. Delete flags or deletes whatever this
            // returns.
            return Db.GetModel<TbBstNotice>(id);
        }
        /// 动态取得结果列表  
        public static IList<TbBstNotice> SelectList()
        {
            try
            {
                ICriteria criteria = Db.Session.CreateCriteria(typeof(TbBstNotice));
                // The newest notices by Createdate come first.
                criteria.AddOrder(Order.Desc("Createdate"));
                // Only rows with Auditsign equal to 1 are listed. The constant is passed as a
                // decimal value.
                criteria.Add(Restrictions.Eq("Auditsign", Convert.ToDecimal(1)));
                // Deltag 0 excludes rows flagged by a logged Delete, which sets Deltag to 1.
                criteria.Add(Restrictions.Eq("Deltag", Convert.ToDecimal(0)));
                IList<TbBstNotice> list = criteria.List<TbBstNotice>();
                return list;

            }
            catch (Exception ex)
            {
                WELVIVO.Framework.MSException.MSEx.DealErr(ex, "查询");
                // Null signals a query failure; no matching rows gives an empty list.
                return null;
            }
            finally
            {
            }
        }
        /// 表实体类 
        /// true：插入操作日志，false：不插入成功  
        /// 返最新的ID到VALUE 
        public static ResultModel Insert(TbBstNotice info, object userid, bool isLog)
        {
            ResultModel rzmodel = new ResultModel();
            try
            {
                // Placeholder only; one of the two insert branches always assigns result before it
                // is read.
                object result = new object(); ;
                if (isLog)
                {

                    AppLog log = new AppLog();
                    log.UserId = Convert.ToString(userid);
                    log.Id = System.Guid.NewGuid().ToString();
                    log.LogContent = "新建";
                    log.LogObject = "TB_BST_NOTICE";
                    log.LogType = "操作日志";
                    log.Opratetime = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

                    // The insert call's return value is what ends up in FiledKey.
                    result = Db.TransInsert<TbBstNotice, AppLog>(info, log);


                }
                else
                {
                    result = Db.TransInsert<TbBstNotice>(info);

                }
                rzmodel.ErrorCode = 0;
                // The inserted key is reported as a string via Convert.ToString.
                rzmodel.FiledKey = Convert.ToString(result);
                rzmodel.ISSucceed = true;
                return rzmodel;
            }
            catch (System.Exception ex)
            {
                rzmodel.ErrorCode = -9998;
                // No key exists after a failed insert, so FiledKey is empty.
                rzmodel.FiledKey = "";
                rzmodel.ISSucceed = false;
                WELVIVO.Framework.MSException.MSEx.DealErr(ex, "实体类的插入操作");
                return rzmodel;
            }

        }
        /// 根据指定条件动态更新表实体记录  
        /// 表实体类 
        /// true：插入操作日志，false：不插入成功                    
        public static ResultModel Update(TbBstNotice info, object userid, bool isLog)
        {
            ResultModel rzmodel = new ResultModel();
            try
            {
                if (isLog)
                {
                    AppLog log = new AppLog();
                    log.UserId = Convert.ToString(userid);
                    log.Id = System.Guid.NewGuid().ToString();
                    log.LogContent = "修改";
                    log.LogObject = "TB_BST_NOTICE";
                    log.LogType = "操作日志";
                    log.Opratetime = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    // Update logs with the label 修改 and does not touch Deltag or Deltime. A caller
                    // can therefore clear or set the delete flag only through the entity it
                    // passes.
                    Db.TransUpdate<TbBstNotice, AppLog>(info, log);

                }
                else
                {
                    Db.TransUpdate<TbBstNotice>(info);
                }
                rzmodel.ErrorCode = 0;
                // Update reports no key; FiledKey stays empty on success and on failure.
                rzmodel.FiledKey = "";
                rzmodel.ISSucceed = true;
                return rzmodel;
            }
            catch (System.Exception ex)
            {
                rzmodel.ErrorCode = -9997;
                rzmodel.FiledKey = "";
                rzmodel.ISSucceed = false;
                WELVIVO.Framework.MSException.MSEx.DealErr(ex, "实体类的修改操作");
                return rzmodel;
            }



        }

    }
}
