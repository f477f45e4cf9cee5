/*
 * Static data-access methods for MsjZaAqjsffgcsjfa records over the shared Db helper and its
 * NHibernate Session. Insert, Update and Delete return a ResultModel with an operation-specific
 * error code, and their catch blocks contain no throw. When isLog is true, they create an AppLog
 * entry tagged MSJ_ZA_AQJSFFGCSJFA and hand it to Db alongside the entity. Delete fetches the
 * entity through Load before removing it, and SelectList lists only rows whose Enabled field is
 * "1".
 */
using System;
using System.Collections.Generic;
using WELVIVO.Framework.AuthUtility;
using WELVIVO.Framework.AuthEntity;
using WELVIVO.Framework.MSException;
using WELVIVO.JWBST.JWBSTEntity;

namespace WELVIVO.JWBST.JWBSTDAL
{
    /// <summary>
    /// 数据类通用接口
    /// </summary>
    public class MsjZaAqjsffgcsjfaDAL
    {
 
        /// <summary>
        /// 根据索引和默认用户删除实体记录,级联操作
        /// </summary>
        /// <param name="gcid"></param>
        /// <returns></returns> 
        public static ResultModel Delete(object gcid, object userid ,bool isLog)
        {
            ResultModel rm = new ResultModel();
            try
            {
                // TransDelete takes the mapped object, so the record is loaded by gcid first; gcid
                // is otherwise used only for FiledKey.
                MsjZaAqjsffgcsjfa act = MsjZaAqjsffgcsjfaDAL.Load(gcid);
                if (isLog)
                {
                    AppLog appLog = new AppLog();
                    // A null userid becomes an empty string through Convert.ToString, so the log
                    // entry is still built.
                    appLog.UserId = Convert.ToString(userid);
                    // Each log entry gets a fresh GUID in its 36-character hyphenated text form as
                    // its own key.
                    appLog.Id = Guid.NewGuid().ToString();
                    appLog.LogContent = "删除";
                    appLog.LogObject = "MSJ_ZA_AQJSFFGCSJFA";
                    appLog.LogType = "操作日志";
                    appLog.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    // Here a logged delete still removes the row and passes the log entry with it;
                    // nothing touches Enabled, so both branches delete physically.
                    Db.TransDelete<MsjZaAqjsffgcsjfa, AppLog>(act, appLog);
                }
                else
                {
                    Db.TransDelete<MsjZaAqjsffgcsjfa>(act);
                }
                rm.ErrorCode = 0;
                // FiledKey returns the caller's key as text on both success and failure, so the
                // caller can match the result to its request.
                rm.FiledKey = Convert.ToString(gcid);
                rm.ISSucceed = true;
                return rm;
            }
            catch (Exception ex)
            {
                // -9994 marks a failed delete; Insert uses -9998 and Update -9997.
                rm.ErrorCode = -9994;
                rm.FiledKey = Convert.ToString(gcid);
                rm.ISSucceed = false;
                MSEx.DealErr(ex, "实体类的删除操作");
                return rm;
            }
        }


        /// <summary>
        /// 根据索引加载实体记录
        /// </summary>
        /// <param name="gcid"></param>
        /// <returns></returns> 
        public static MsjZaAqjsffgcsjfa Load(object gcid)
        {
            return Db.GetModel<MsjZaAqjsffgcsjfa>(gcid);
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <returns></returns>
        public static IList<MsjZaAqjsffgcsjfa> SelectList()
        {
            try
            {
                NHibernate.ICriteria criteria = Db.Session.CreateCriteria(typeof(MsjZaAqjsffgcsjfa));
                // The comparison is against the string "1", so a row is listed only when Enabled
                // holds exactly that text.
                criteria.Add(NHibernate.Criterion.Restrictions.Eq("Enabled", "1"));
                IList<MsjZaAqjsffgcsjfa> list = criteria.List<MsjZaAqjsffgcsjfa>();
                return list;
            }
            catch (Exception ex)
            {
                MSEx.DealErr(ex, "查询");
                // Null comes back on failure, distinct from an empty list when nothing matches.
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// 插入实体
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public static ResultModel Insert(MsjZaAqjsffgcsjfa info, object userid, bool isLog)
        {
            ResultModel rm = new ResultModel();
            try
            {
                object obj;
                if (isLog)
                {
                    AppLog appLog = new AppLog();
                    appLog.UserId = Convert.ToString(userid);
                    appLog.Id = Guid.NewGuid().ToString();
                    appLog.LogContent = "新建";
                    appLog.LogObject = "MSJ_ZA_AQJSFFGCSJFA";
                    appLog.LogType = "操作日志";
                    appLog.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    // The value TransInsert returns is passed on as text in FiledKey, both with
                    // and without logging.
                    obj = Db.TransInsert<MsjZaAqjsffgcsjfa, AppLog>(info, appLog);
                }
                else
                {
                    obj = Db.TransInsert<MsjZaAqjsffgcsjfa>(info);
                }
                rm.ErrorCode = 0;
                rm.FiledKey = Convert.ToString(obj);
                rm.ISSucceed = true;
                return rm;
            }
            catch (Exception ex)
            {
                rm.ErrorCode = -9998;
                // No key is reported when the insert fails.
                rm.FiledKey = "";
                rm.ISSucceed = false;
                MSEx.DealErr(ex, "实体类的插入操作");
                return rm;
            }
        }
        /// <summary>
        /// 更新实体
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public static ResultModel Update(MsjZaAqjsffgcsjfa info, object userid, bool isLog)
        {
            ResultModel rm = new ResultModel();
            try
            {
                if (isLog)
                {
                    AppLog appLog = new AppLog();
                    appLog.UserId = Convert.ToString(userid);
                    appLog.Id = Guid.NewGuid().ToString();
                    appLog.LogContent = "修改";
                    appLog.LogObject = "MSJ_ZA_AQJSFFGCSJFA";
                    appLog.LogType = "操作日志";
                    appLog.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    Db.TransUpdate<MsjZaAqjsffgcsjfa, AppLog>(info, appLog);
                }
                else
                {
                    Db.TransUpdate<MsjZaAqjsffgcsjfa>(info);
                }
                rm.ErrorCode = 0;
                // Update leaves FiledKey empty even when it succeeds.
                rm.FiledKey = "";
                rm.ISSucceed = true;
                return rm;
            }
            catch (Exception ex)
            {
                rm.ErrorCode = -9997;
                rm.FiledKey = "";
                rm.ISSucceed = false;
                MSEx.DealErr(ex, "实体类的修改操作");
                return rm;
            }
        }
        

    }
}
