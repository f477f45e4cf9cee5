/*
 * Static data-access helpers for TbMsjwSqjg rows, keyed by the value the code calls gdid. Insert,
 * Update and Delete optionally attach an AppLog entry naming TB_MSJW_SQJG when isLog is true. Each
 * converts any exception into a ResultModel with its own error code after reporting it to
 * MSEx.DealErr. Delete calls Load to obtain the entity it removes. SelectList takes a filter value
 * and returns only rows whose Gdid property equals it, or null if the query fails.
 */
using NHibernate;
using NHibernate.Criterion;
using System;
using System.Collections;
using System.Collections.Generic;
using WELVIVO.Framework.AuthUtility;
using XWGJWBSTEntity = WELVIVO.JWBST.JWBSTEntity;
using WELVIVO.JWBST.JWBSTEntity;
using WELVIVO.Framework.AuthEntity;
using System.Data.OracleClient;

namespace WELVIVO.JWBST.JWBSTDAL
{
    public class TbMsjwSqjgDAL
    {
        /// 根据ID删除实体表记录       
        /// true：插入操作日志，false：不插入成功  
        public static ResultModel Delete(object gdid, object userid, bool isLog)
        {
            // FiledKey echoes gdid in both the success and the failure result.
            ResultModel rzmodel = new ResultModel();
            try
            {
                // The delete calls work on an entity, so the row is fetched by gdid first. An
                // exception here is caught with code -9994.
                TbMsjwSqjg model = TbMsjwSqjgDAL.Load(gdid);

                if (isLog)
                {
                    // The log stores the user id as text, a new GUID key, the label 删除, the table
                    // name and the current time as yyyy-MM-dd HH:mm:ss.
                    AppLog log = new AppLog();
                    log.UserId = Convert.ToString(userid);
                    log.Id = System.Guid.NewGuid().ToString();
                    log.LogContent = "删除";
                    log.LogObject = "TB_MSJW_SQJG";
                    log.LogType = "操作日志";
                    log.Opratetime = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    Db.TransDelete<TbMsjwSqjg, AppLog>(model, log);
                }
                else
                {
                    // This path removes the row without writing any AppLog entry.
                    Db.TransDelete<TbMsjwSqjg>(model);
                }
                rzmodel.ErrorCode = 0;
                rzmodel.FiledKey = Convert.ToString(gdid);
                rzmodel.ISSucceed = true;
                return rzmodel;
            }
            catch (System.Exception ex)
            {

                // Errors are reported and swallowed; callers see only ISSucceed false and
                // ErrorCode -9994.
                rzmodel.ErrorCode = -9994;
                rzmodel.FiledKey = Convert.ToString(gdid);
                rzmodel.ISSucceed = false;
                WELVIVO.Framework.MSException.MSEx.DealErr(ex, "实体类的删除操作");
                return rzmodel;
            }

        }
        /// 根据ID动态获取实体对象  
        /// 传人Id 
        /// 表实体类 
        public static TbMsjwSqjg Load(object gdid)
        {
            // gdid is handed to Db.GetModel as the key, and Delete uses the returned entity
            // directly.
            return Db.GetModel<TbMsjwSqjg>(gdid);
        }
        /// 动态取得结果列表  
        public static IList<TbMsjwSqjg> SelectList(string guid)
        {
            try
            {
                ICriteria criteria = Db.Session.CreateCriteria(typeof(TbMsjwSqjg));
                // Exact-match filter on the Gdid property, so a value with no match yields an
                // empty list rather than an error.
                criteria.Add(Restrictions.Eq("Gdid", guid));
                IList<TbMsjwSqjg> list = criteria.List<TbMsjwSqjg>();
                return list;

            }
            catch (Exception ex)
            {
                WELVIVO.Framework.MSException.MSEx.DealErr(ex, "查询");
                // Null indicates the query itself failed, distinct from an empty result.
                return null;
            }
            finally
            {
            }
        }
        /// 表实体类 
        /// true：插入操作日志，false：不插入成功  
        /// 返最新的ID到VALUE 
        public static ResultModel Insert(TbMsjwSqjg info, object userid, bool isLog)
        {
            ResultModel rzmodel = new ResultModel();
            try
            {
                // The placeholder is always overwritten by one of the insert branches before
                // FiledKey is set.
                object result = new object(); ;
                if (isLog)
                {

                    AppLog log = new AppLog();
                    log.UserId = Convert.ToString(userid);
                    log.Id = System.Guid.NewGuid().ToString();
                    log.LogContent = "新建";
                    log.LogObject = "TB_MSJW_SQJG";
                    log.LogType = "操作日志";
                    log.Opratetime = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

                    // The value returned by the insert call is reported as FiledKey below.
                    result = Db.TransInsert<TbMsjwSqjg, AppLog>(info, log);


                }
                else
                {
                    result = Db.TransInsert<TbMsjwSqjg>(info);

                }
                rzmodel.ErrorCode = 0;
                rzmodel.FiledKey = Convert.ToString(result);
                rzmodel.ISSucceed = true;
                return rzmodel;
            }
            catch (System.Exception ex)
            {
                rzmodel.ErrorCode = -9998;
                // FiledKey is empty when the insert fails, since no key exists.
                rzmodel.FiledKey = "";
                rzmodel.ISSucceed = false;
                WELVIVO.Framework.MSException.MSEx.DealErr(ex, "实体类的插入操作");
                return rzmodel;
            }

        }
        /// 根据指定条件动态更新表实体记录  
        /// 表实体类 
        /// true：插入操作日志，false：不插入成功                    
        public static ResultModel Update(TbMsjwSqjg info, object userid, bool isLog)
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
                    log.LogObject = "TB_MSJW_SQJG";
                    log.LogType = "操作日志";
                    log.Opratetime = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    // Uses the same log layout as Insert and Delete, with the label 修改, and passes
                    // the caller's entity through unchanged.
                    Db.TransUpdate<TbMsjwSqjg, AppLog>(info, log);

                }
                else
                {
                    Db.TransUpdate<TbMsjwSqjg>(info);
                }
                rzmodel.ErrorCode = 0;
                // Update returns no key; FiledKey stays empty on success as well as failure.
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
