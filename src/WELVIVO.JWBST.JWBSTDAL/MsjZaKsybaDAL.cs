/*
 * Static data-access methods for MsjZaKsyba records over the shared Db helper and its NHibernate
 * Session. Insert, Update and Delete report through a ResultModel rather than rethrowing. When
 * isLog is true, each write also creates an AppLog entry tagged MSJ_ZA_KSYBA that goes to Db in
 * the same call as the entity. Delete loads the record through Load and then removes it whether or
 * not logging is on, while SelectList returns only rows whose Enabled is "1".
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
    public class MsjZaKsybaDAL
    {
 
        /// <summary>
        /// 根据索引和默认用户删除实体记录,级联操作
        /// </summary>
        /// <param name="qyid"></param>
        /// <returns></returns> 
        public static ResultModel Delete(object qyid, object userid ,bool isLog)
        {
            ResultModel rm = new ResultModel();
            try
            {
                // TransDelete needs the mapped entity, so the record is loaded by qyid before
                // either branch runs.
                MsjZaKsyba act = MsjZaKsybaDAL.Load(qyid);
                if (isLog)
                {
                    AppLog appLog = new AppLog();
                    // A null userid becomes an empty string here rather than causing an exception.
                    appLog.UserId = Convert.ToString(userid);
                    appLog.Id = Guid.NewGuid().ToString();
                    appLog.LogContent = "删除";
                    appLog.LogObject = "MSJ_ZA_KSYBA";
                    appLog.LogType = "操作日志";
                    // The operation time is local-time text in year-month-day 24-hour form, so
                    // three in the afternoon is written as 15:00:00.
                    appLog.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    // The logged branch deletes the row and passes the log entry with it; Enabled
                    // is not changed, so both branches remove the record.
                    Db.TransDelete<MsjZaKsyba, AppLog>(act, appLog);
                }
                else
                {
                    Db.TransDelete<MsjZaKsyba>(act);
                }
                rm.ErrorCode = 0;
                // On success FiledKey carries the caller's qyid as text; the catch block reports
                // the same value.
                rm.FiledKey = Convert.ToString(qyid);
                rm.ISSucceed = true;
                return rm;
            }
            catch (Exception ex)
            {
                // -9994 marks a failed delete, while Insert and Update use -9998 and -9997.
                rm.ErrorCode = -9994;
                rm.FiledKey = Convert.ToString(qyid);
                rm.ISSucceed = false;
                MSEx.DealErr(ex, "实体类的删除操作");
                return rm;
            }
        }


        /// <summary>
        /// 根据索引加载实体记录
        /// </summary>
        /// <param name="qyid"></param>
        /// <returns></returns> 
        public static MsjZaKsyba Load(object qyid)
        {
            return Db.GetModel<MsjZaKsyba>(qyid);
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <returns></returns>
        public static IList<MsjZaKsyba> SelectList()
        {
            try
            {
                NHibernate.ICriteria criteria = Db.Session.CreateCriteria(typeof(MsjZaKsyba));
                // Only rows with Enabled exactly "1" are returned; Delete never sets this field.
                criteria.Add(NHibernate.Criterion.Restrictions.Eq("Enabled", "1"));
                IList<MsjZaKsyba> list = criteria.List<MsjZaKsyba>();
                return list;
            }
            catch (Exception ex)
            {
                MSEx.DealErr(ex, "查询");
                // Returns null on failure, which callers must tell apart from an empty result.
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
        public static ResultModel Insert(MsjZaKsyba info, object userid, bool isLog)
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
                    appLog.LogObject = "MSJ_ZA_KSYBA";
                    appLog.LogType = "操作日志";
                    appLog.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    // The value TransInsert returns is kept in obj and reported as text in
                    // FiledKey.
                    obj = Db.TransInsert<MsjZaKsyba, AppLog>(info, appLog);
                }
                else
                {
                    obj = Db.TransInsert<MsjZaKsyba>(info);
                }
                rm.ErrorCode = 0;
                rm.FiledKey = Convert.ToString(obj);
                rm.ISSucceed = true;
                return rm;
            }
            catch (Exception ex)
            {
                rm.ErrorCode = -9998;
                // No key is reported on a failed insert.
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
        public static ResultModel Update(MsjZaKsyba info, object userid, bool isLog)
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
                    appLog.LogObject = "MSJ_ZA_KSYBA";
                    appLog.LogType = "操作日志";
                    appLog.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    Db.TransUpdate<MsjZaKsyba, AppLog>(info, appLog);
                }
                else
                {
                    Db.TransUpdate<MsjZaKsyba>(info);
                }
                rm.ErrorCode = 0;
                // FiledKey stays empty after an update, whether it succeeds or fails.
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
