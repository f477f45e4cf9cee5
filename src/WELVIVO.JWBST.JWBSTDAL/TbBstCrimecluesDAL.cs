/*
 * Provides static create, read, update and delete operations for TbBstCrimeclues records through
 * the shared Db helper. When isLog is true, the write methods build an AppLog entry for
 * TB_BST_CRIMECLUES and pass it to Db together with the entity, so both are written in one call. A
 * logged delete sets Status to "2" and updates the row instead of removing it, while an unlogged
 * delete removes it. Errors go to MSEx.DealErr and come back as a ResultModel with ISSucceed false
 * and an operation-specific error code.
 */
using System;
using System.Collections.Generic;
using NHibernate;
using NHibernate.Criterion;

using WELVIVO.JWBST.JWBSTEntity;

using WELVIVO.Framework.AuthEntity;
using WELVIVO.Framework.MSException;
using WELVIVO.Framework.AuthUtility;
namespace WELVIVO.JWBST.JWBSTDAL
{
    public class TbBstCrimecluesDAL
    {
        public static ResultModel Delete(object id, object userid, bool isLog)
        {
            ResultModel result = new ResultModel();
            try
            {
                // Loads the mapped entity by key, since both Db calls below take the object rather
                // than the id.
                var info = Load(id);
                // A logged deletion is a status change, not a removal: Status "2" is written back
                // together with the log entry in one TransUpdate.
                if (isLog)
                {
                    AppLog applog = new AppLog();
                    applog.UserId = Convert.ToString(userid);
                    applog.Id = Guid.NewGuid().ToString();
                    applog.LogContent = "删除";
                    applog.LogObject = "TB_BST_CRIMECLUES";
                    applog.LogType = "操作日志";
                    // The log timestamp is the local clock formatted as text, and each log entry
                    // gets a new GUID as its id.
                    applog.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    info.Status = "2";
                    Db.TransUpdate(info, applog);
                }
                else
                {
                    Db.TransDelete(info);
                }
                // FiledKey echoes the requested id on both success and failure. Only ErrorCode
                // (-9994 on failure) and ISSucceed differ.
                result.ErrorCode = 0;
                result.FiledKey = Convert.ToString(id);
                result.ISSucceed = true;
            }
            catch (Exception exc)
            {
                result.ErrorCode = -9994;
                result.FiledKey = Convert.ToString(id);
                result.ISSucceed = false;
                MSEx.DealErr(exc, "实体类的删除操作");
            }
            return result;
        }


        public static TbBstCrimeclues Load(object id)
        {
            return Db.GetModel<TbBstCrimeclues>(id);           
        }
        /// <summary>
        /// Returns every row with no filter, so rows soft-deleted with Status "2" are included.
        /// Null, not an empty list, is returned if the query throws.
        /// </summary>
        public static IList<TbBstCrimeclues> SelectList()
        {
            try
            {
                ICriteria icriteria = Db.Session.CreateCriteria(typeof(TbBstCrimeclues));                
                IList<TbBstCrimeclues> list = icriteria.List<TbBstCrimeclues>();
                return list;
            }
            catch (Exception exc)
            {
                MSEx.DealErr(exc, "查询");
                return null;
            }
            finally
            {
            }
        }
        /// <summary>
        /// Returns the generated key from TransInsert as FiledKey. A failure leaves FiledKey empty
        /// with ErrorCode -9998.
        /// </summary>
        public static ResultModel Insert(TbBstCrimeclues info, object userid, bool isLog)
        {
            ResultModel result = new ResultModel();
            try
            {
                object okey;
                if (isLog)
                {
                    AppLog applog = new AppLog();
                    applog.UserId = Convert.ToString(userid);
                    applog.Id = Guid.NewGuid().ToString();
                    applog.LogContent = "新建";
                    applog.LogObject = "TB_BST_CRIMECLUES";
                    applog.LogType = "操作日志";
                    applog.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    okey = Db.TransInsert(info, applog);
                }
                else
                {
                    okey = Db.TransInsert(info);
                }
                result.ErrorCode = 0;
                result.FiledKey = Convert.ToString(okey);
                result.ISSucceed = true;
            }
            catch (Exception exc)
            {
                result.ErrorCode = -9998;
                result.FiledKey = "";
                result.ISSucceed = false;
                MSEx.DealErr(exc, "实体类的插入操作");
            }
            return result;
        }
        /// <summary>
        /// Saves the caller's entity as given, with an optional log entry. FiledKey stays empty in
        /// every case, and -9997 marks failure.
        /// </summary>
        public static ResultModel Update(TbBstCrimeclues info, object userid, bool isLog)
        {
            ResultModel result = new ResultModel();
            try
            {
                if (isLog)
                {
                    AppLog applog = new AppLog();
                    applog.UserId = Convert.ToString(userid);
                    applog.Id = Guid.NewGuid().ToString();
                    applog.LogContent = "修改";
                    applog.LogObject = "TB_BST_CRIMECLUES";
                    applog.LogType = "操作日志";
                    applog.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    Db.TransUpdate(info, applog);
                }
                else
                {
                    Db.TransUpdate(info);
                }                
                result.ErrorCode = 0;
                result.FiledKey = "";
                result.ISSucceed = true;
            }
            catch (Exception exc)
            {
                result.ErrorCode = -9997;
                result.FiledKey = "";
                result.ISSucceed = false;
                MSEx.DealErr(exc, "实体类的修改操作");
            }
            return result;
        }
    }
}
