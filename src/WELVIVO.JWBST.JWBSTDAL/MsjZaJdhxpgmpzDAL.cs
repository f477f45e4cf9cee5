/*
 * Static data-access methods for MsjZaJdhxpgmpz records, using the shared Db helper for writes and
 * its NHibernate Session for listing. Insert, Update and Delete catch every exception and report
 * success, a failure code and, where known, a key through a ResultModel. With isLog true, each
 * write is paired with an AppLog row tagged MSJ_ZA_JDHXPGMPZ and passed to Db in the same call.
 * Delete first loads the entity through Load; a logged delete only sets Enabled to "0", and
 * SelectList hides such rows by returning only those with Enabled "1".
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
    public class MsjZaJdhxpgmpzDAL
    {
 
        /// <summary>
        /// 根据索引和默认用户删除实体记录,级联操作
        /// </summary>
        /// <param name="gmid"></param>
        /// <returns></returns> 
        public static ResultModel Delete(object gmid, object userid ,bool isLog)
        {
            ResultModel rm = new ResultModel();
            try
            {
                // The entity is loaded by gmid because Db's update and delete calls both take the
                // object, not the key.
                MsjZaJdhxpgmpz act = MsjZaJdhxpgmpzDAL.Load(gmid);
                if (isLog)
                {
                    AppLog appLog = new AppLog();
                    // Convert.ToString maps a null userid to an empty string, so the log row is
                    // still built.
                    appLog.UserId = Convert.ToString(userid);
                    appLog.Id = Guid.NewGuid().ToString();
                    appLog.LogContent = "删除";
                    appLog.LogObject = "MSJ_ZA_JDHXPGMPZ";
                    appLog.LogType = "操作日志";
                    // The timestamp is text in local time, formatted year-month-day then 24-hour
                    // time, so one in the evening reads 19:00:00.
                    appLog.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    // Logged deletes keep the row: Enabled is set to "0" and saved together with
                    // the log entry, after which SelectList no longer returns it. The unlogged
                    // branch deletes the row outright.
                    act.Enabled = "0";
                    Db.TransUpdate<MsjZaJdhxpgmpz, AppLog>(act, appLog);
                }
                else
                {
                    Db.TransDelete<MsjZaJdhxpgmpz>(act);
                }
                rm.ErrorCode = 0;
                // The key the caller supplied is echoed as text on success and on failure.
                rm.FiledKey = Convert.ToString(gmid);
                rm.ISSucceed = true;
                return rm;
            }
            catch (Exception ex)
            {
                // -9994 identifies a failed delete, kept apart from -9998 for insert and -9997 for
                // update.
                rm.ErrorCode = -9994;
                rm.FiledKey = Convert.ToString(gmid);
                rm.ISSucceed = false;
                MSEx.DealErr(ex, "实体类的删除操作");
                return rm;
            }
        }


        /// <summary>
        /// 根据索引加载实体记录
        /// </summary>
        /// <param name="gmid"></param>
        /// <returns></returns> 
        public static MsjZaJdhxpgmpz Load(object gmid)
        {
            return Db.GetModel<MsjZaJdhxpgmpz>(gmid);
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <returns></returns>
        public static IList<MsjZaJdhxpgmpz> SelectList()
        {
            try
            {
                NHibernate.ICriteria criteria = Db.Session.CreateCriteria(typeof(MsjZaJdhxpgmpz));
                // Filtering on Enabled "1" excludes records soft-deleted by the logged Delete
                // above.
                criteria.Add(NHibernate.Criterion.Restrictions.Eq("Enabled", "1"));
                IList<MsjZaJdhxpgmpz> list = criteria.List<MsjZaJdhxpgmpz>();
                return list;
            }
            catch (Exception ex)
            {
                MSEx.DealErr(ex, "查询");
                // Null here means the query failed; an empty list means no rows matched.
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
        public static ResultModel Insert(MsjZaJdhxpgmpz info, object userid, bool isLog)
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
                    appLog.LogObject = "MSJ_ZA_JDHXPGMPZ";
                    appLog.LogType = "操作日志";
                    appLog.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    // TransInsert's return value is stored in obj and reported as text in
                    // FiledKey.
                    obj = Db.TransInsert<MsjZaJdhxpgmpz, AppLog>(info, appLog);
                }
                else
                {
                    obj = Db.TransInsert<MsjZaJdhxpgmpz>(info);
                }
                rm.ErrorCode = 0;
                rm.FiledKey = Convert.ToString(obj);
                rm.ISSucceed = true;
                return rm;
            }
            catch (Exception ex)
            {
                rm.ErrorCode = -9998;
                // A failed insert returns no key.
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
        public static ResultModel Update(MsjZaJdhxpgmpz info, object userid, bool isLog)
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
                    appLog.LogObject = "MSJ_ZA_JDHXPGMPZ";
                    appLog.LogType = "操作日志";
                    appLog.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    Db.TransUpdate<MsjZaJdhxpgmpz, AppLog>(info, appLog);
                }
                else
                {
                    Db.TransUpdate<MsjZaJdhxpgmpz>(info);
                }
                rm.ErrorCode = 0;
                // Update returns no key even on success.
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
