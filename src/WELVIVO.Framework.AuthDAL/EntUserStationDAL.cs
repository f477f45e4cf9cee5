/*
 * Handles storage of EntUserStation records through Db: loading by key, listing all rows, and
 * inserting, updating or deleting one record at a time. Each write can also produce an AppLog
 * entry tagged ENT_USER_STATION, filled with the acting user, a new GUID and a text timestamp.
 * When isLog is true, that entry is passed to the Db write call with the entity. Exceptions raised
 * by a write are caught, passed to MSEx.DealErr and turned into a ResultModel with ISSucceed false
 * and code -9998, -9997 or -9994.
 */
#region ==========================Using Namespace==========================
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Collections;
using WELVIVO.Framework.AuthUtility;
using WELVIVO.Framework.AuthEntity;
using NHibernate;
using WELVIVO.Framework.MSException;
#endregion ***************************Using Namespace***********************

namespace WELVIVO.Framework.AuthDAL
{
    /// <summary>
    /// All members are static and the class keeps no state of its own.
    /// </summary>
    public class EntUserStationDAL
    {
        #region ==========================Delete(object id,object userid,bool isLog)==========================
        /// <summary>
        /// 根据实体id删除实体
        /// </summary>
        /// <param name="id">要删除的实体id</param>
        /// <param name="userid">当前操作人</param>
        /// <param name="isLog">是否记录日志</param>
        /// <returns>删除的结果和错误信息</returns>
        public static ResultModel Delete(object id,object userid,bool isLog)
        {
            // Shared by the success and failure paths, each of which sets ErrorCode, FiledKey and
            // ISSucceed before returning.
            ResultModel resultModel = new ResultModel();
            try
            {
                // Delete needs the loaded entity, not just its key; loading inside the try makes a
                // lookup failure return -9994.
                EntUserStation model = Load(id);
                if (isLog)
                {
                    // The log entry describes this delete: a new GUID string as Id, LogContent
                    // marking the action, the fixed object name and the operation type.
                    AppLog log = new AppLog();
                    // Convert.ToString maps a null userid to an empty string rather than throwing.
                    log.UserId = Convert.ToString(userid);
                    log.Id = Guid.NewGuid().ToString();
                    log.LogContent = "删除";
                    log.LogObject = "ENT_USER_STATION";
                    log.LogType = "操作日志";
                    // Stored as local time in text, year-month-day then 24-hour time, zero padded,
                    // so string sorting follows time order.
                    log.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    Db.TransDelete(model, log);
                }
                else
                {
                    Db.TransDelete(model);
                }
                resultModel.ErrorCode = 0;
                // FiledKey repeats the requested id on success and, in the catch block, on failure
                // too.
                resultModel.FiledKey = System.Convert.ToString(id);
                resultModel.ISSucceed = true;
                return resultModel;
            }
            catch (Exception ex)
            {
                resultModel.ErrorCode = -9994;
                resultModel.FiledKey = System.Convert.ToString(id);
                resultModel.ISSucceed = false;
                MSEx.DealErr(ex, "实体类的删除操作");
                return resultModel;
            }
        }
        #endregion ***********************Delete(object id,object userid,bool isLog)*********************
        #region ==========================Load(Object id)==========================
        /// <summary>
        /// 载入实体
        /// </summary>
        /// <param name="id">实体的id值</param>
        /// <returns>取出的实体</returns>
        public static EntUserStation Load(Object id)
        {
           // No try/catch here, so errors from Db.GetModel reach whoever called Load; Delete
           // catches them in its own block.
           return Db.GetModel<EntUserStation>(id);
        }
        #endregion ***********************Load(Object id)*********************
        #region ==========================SelectList()==========================
        /// <summary>
        /// 获取数据
        /// </summary>
        /// <returns>查询的实体集</returns>
        public static IList<EntUserStation> SelectList()
        {
            try
            {
                // Without restrictions the query loads every EntUserStation row into one list.
                ICriteria criteria = Db.Session.CreateCriteria(typeof(EntUserStation));
                IList<EntUserStation> list = criteria.List<EntUserStation>();
                return list;
            }
            catch (Exception ex)
            {
                MSEx.DealErr(ex, "查询");
                // Null means the query failed; an empty list means it ran and found nothing.
                return null;
            }
            finally
            {
            }
        }
        #endregion ***********************SelectList()*********************
        #region ==========================Insert(EntUserStation info,object userid,bool isLog)==========================
        /// <summary>
        /// 插入实体
        /// </summary>
        /// <param name="info">要插入的实体</param>
        /// <param name="userid">当前操作人</param>
        /// <param name="isLog">是否记录日志</param>
        /// <returns>插入操作是否成功和错误信息</returns>
        public static ResultModel Insert(EntUserStation info,object userid,bool isLog)
        {
            ResultModel resultModel = new ResultModel();
            try
            {
                object id;
                if(isLog)
                {
                    AppLog log = new AppLog();
                    log.UserId = Convert.ToString(userid);
                    log.Id = Guid.NewGuid().ToString();
                    log.LogContent = "新建";
                    log.LogObject = "ENT_USER_STATION";
                    log.LogType = "操作日志";
                    log.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    id = Db.TransInsert(info, log);
                }
                else
                {
                    // The returned key is what FiledKey reports; Convert.ToString turns a null key
                    // into an empty string.
                    id = Db.TransInsert(info);
                }
                resultModel.ErrorCode = 0;
                resultModel.FiledKey = System.Convert.ToString(id);
                resultModel.ISSucceed = true;
                return resultModel;
            }
            catch (Exception ex)
            {
                // FiledKey is empty after a failed insert because no key was returned.
                resultModel.ErrorCode = -9998;
                resultModel.FiledKey = "";
                resultModel.ISSucceed = false;
                MSEx.DealErr(ex, "实体类的插入操作");
                return resultModel;
            }
        }
        #endregion ***********************Insert(EntUserStation info,object userid,bool isLog)*********************
        #region ==========================Update(EntUserStation info,object userid,bool isLog)==========================
        /// <summary>
        /// 更新实体
        /// </summary>
        /// <param name="info">更新的实体</param>
        /// <param name="userid">当前操作人</param>
        /// <param name="isLog">是否记录日志</param>
        /// <returns>更新操作的结果和错误信息</returns>
        public static ResultModel Update(EntUserStation info,object userid,bool isLog)
        {
            ResultModel resultModel = new ResultModel();
            try
            {
                if(isLog)
                {
                    AppLog log = new AppLog();
                    log.UserId = Convert.ToString(userid);
                    log.Id = Guid.NewGuid().ToString();
                    log.LogContent = "修改";
                    log.LogObject = "ENT_USER_STATION";
                    log.LogType = "操作日志";
                    log.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    Db.TransUpdate(info, log);
                }
                else
                {
                    Db.TransUpdate(info);
                }
                resultModel.ErrorCode = 0;
                // Update never reports a key in FiledKey, whether it succeeds or fails.
                resultModel.FiledKey = "";
                resultModel.ISSucceed = true;
                return resultModel;
            }
            catch (Exception ex)
            {
                // -9997 marks a failed update, distinct from -9998 for insert and -9994 for delete
                // in this class.
                resultModel.ErrorCode = -9997;
                resultModel.FiledKey = "";
                resultModel.ISSucceed = false;
                MSEx.DealErr(ex, "实体类的修改操作");
                return resultModel;
            }

        }
        #endregion ***********************Update(EntUserStation info,object userid,bool isLog)*********************

    }
}
