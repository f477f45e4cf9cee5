/*
 * Reads and writes case-return records. The NHibernate-backed Db helper handles load, insert,
 * update, delete and the full listing, and a raw Oracle query handles lookup by application id.
 * Insert, Update and Delete report through a ResultModel instead of throwing: success sets
 * ErrorCode 0 and ISSucceed true, while an exception goes to MSEx.DealErr and becomes a negative
 * code. When isLog is true, an AppLog entry describing the action is built and handed to the same
 * Db call as the entity; otherwise only the entity is passed.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using NHibernate;

using WELVIVO.JWBST.JWBSTEntity;

namespace WELVIVO.JWBST.JWBSTDAL
{
    /// <summary>
    /// 实体类TbBstCaseReturn数据层操作
    /// </summary>
    public class TbBstCaseReturnDAL
    {
        #region 删除一条记录
        /// <summary>
        /// 删除一条记录
        /// </summary>
        /// <param name="id">主键</param>
        /// <returns><bool>是否删除成功</returns>
        public static WELVIVO.Framework.AuthUtility.ResultModel Delete(object id, object userid, bool isLog)
        {
            WELVIVO.Framework.AuthUtility.ResultModel resMod = new WELVIVO.Framework.AuthUtility.ResultModel();
            try
            {
                // The record is loaded first because the Db delete call takes the entity, not the
                // key. The load runs inside the try, so a failure here also ends in the -9994
                // result.
                TbBstCaseReturn info = TbBstCaseReturnDAL.Load(id);
                if (isLog == true)
                {
                    // The log row gets a fresh GUID as its id, the acting user as text and the
                    // fixed table name TB_BST_CASE_RETURN. Its time is the current local time
                    // formatted as yyyy-MM-dd HH:mm:ss.
                    WELVIVO.Framework.AuthEntity.AppLog log = new WELVIVO.Framework.AuthEntity.AppLog();
                    log.UserId = Convert.ToString(userid);
                    log.Id = Guid.NewGuid().ToString();
                    log.LogContent = "删除";
                    log.LogObject = "TB_BST_CASE_RETURN";
                    log.LogType = "操作日志";
                    log.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

                    Db.TransDelete<TbBstCaseReturn, WELVIVO.Framework.AuthEntity.AppLog>(info, log);
                }
                else
                {
                    Db.TransDelete<TbBstCaseReturn>(info);
                }
                // On success FiledKey echoes the id the caller passed, not a value read back from
                // the database.
                resMod.ErrorCode = 0;
                resMod.FiledKey = Convert.ToString(id);
                resMod.ISSucceed = true;
                return resMod;
            }
            catch (Exception err)
            {
                // -9994 marks a failed delete, while Insert uses -9998 and Update -9997, so the
                // failed operation can be told apart by its code.
                resMod.ErrorCode = -9994;
                resMod.FiledKey = Convert.ToString(id);
                resMod.ISSucceed = false;
                WELVIVO.Framework.MSException.MSEx.DealErr(err, "实体类的删除操作");
                return resMod;
            }
        }
        #endregion

        #region 查询记录
        /// <summary>
        /// 查询记录
        /// </summary>
        /// <param name="id">主键</param>
        /// <returns></returns>
        public static TbBstCaseReturn Load(object id)
        {
            // Wraps Db.GetModel; Delete relies on it to fetch the entity before removing it.
            return Db.GetModel<TbBstCaseReturn>(id);
        }
        #endregion

        #region 查询列表信息
        /// <summary>
        /// 查询列表信息
        /// </summary>
        /// <returns></returns>
        public static IList<TbBstCaseReturn> SelectList()
        {
            try
            {
                // No restriction is added, so the criteria returns every row mapped to
                // TbBstCaseReturn.
                ICriteria criteria = Db.Session.CreateCriteria(typeof(TbBstCaseReturn));

                IList<TbBstCaseReturn> list = criteria.List<TbBstCaseReturn>();

                return list;

            }
            catch (Exception err)
            {
                // On error the caller gets null rather than an empty list, after DealErr has
                // handled the exception, so results must be checked for null.
                WELVIVO.Framework.MSException.MSEx.DealErr(err, "查询");
                return null;
            }
            finally
            {
            }
        }
        #endregion

        #region 插入一条记录
        /// <summary>
        /// 插入记录
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public static WELVIVO.Framework.AuthUtility.ResultModel Insert(TbBstCaseReturn info, object userid, bool isLog)
        {
            WELVIVO.Framework.AuthUtility.ResultModel resMod = new WELVIVO.Framework.AuthUtility.ResultModel();
            try
            {
                object key;
                if (isLog == true)
                {
                    WELVIVO.Framework.AuthEntity.AppLog log = new WELVIVO.Framework.AuthEntity.AppLog();
                    log.UserId = Convert.ToString(userid);
                    log.Id = Guid.NewGuid().ToString();
                    log.LogContent = "新建";
                    log.LogObject = "TB_BST_CASE_RETURN";
                    log.LogType = "操作日志";
                    log.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

                    // On success FiledKey is whatever key the Db insert call returns, converted to
                    // text; a failed insert leaves it empty.
                    key = Db.TransInsert<TbBstCaseReturn, WELVIVO.Framework.AuthEntity.AppLog>(info, log);
                }
                else
                {
                    key = Db.TransInsert<TbBstCaseReturn>(info);
                }
                resMod.ErrorCode = 0;
                resMod.FiledKey = Convert.ToString(key);
                resMod.ISSucceed = true;
                return resMod;
            }
            catch (Exception err)
            {
                resMod.ErrorCode = -9998;
                resMod.FiledKey = "";
                resMod.ISSucceed = false;
                WELVIVO.Framework.MSException.MSEx.DealErr(err, "实体类的插入操作");
                return resMod;
            }
        }
        #endregion

        #region 更新一条记录
        /// <summary>
        /// 更新记录
        /// </summary>
        /// <param name="info"></param>
        /// <returns><bool>是否更新成功</returns>
        public static WELVIVO.Framework.AuthUtility.ResultModel Update(TbBstCaseReturn info, object userid, bool isLog)
        {
            WELVIVO.Framework.AuthUtility.ResultModel resMod = new WELVIVO.Framework.AuthUtility.ResultModel();
            try
            {
                if (isLog == true)
                {
                    WELVIVO.Framework.AuthEntity.AppLog log = new WELVIVO.Framework.AuthEntity.AppLog();
                    log.UserId = Convert.ToString(userid);
                    log.Id = Guid.NewGuid().ToString();
                    log.LogContent = "修改";
                    log.LogObject = "TB_BST_CASE_RETURN";
                    log.LogType = "操作日志";
                    log.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

                    Db.TransUpdate<TbBstCaseReturn, WELVIVO.Framework.AuthEntity.AppLog>(info, log);
                }
                else
                {
                    Db.TransUpdate<TbBstCaseReturn>(info);
                }
                resMod.ErrorCode = 0;
                // Update reports no key, so FiledKey stays empty on both success and failure.
                resMod.FiledKey = "";
                resMod.ISSucceed = true;
                return resMod;
            }
            catch (Exception err)
            {
                resMod.ErrorCode = -9997;
                resMod.FiledKey = "";
                resMod.ISSucceed = false;
                WELVIVO.Framework.MSException.MSEx.DealErr(err, "实体类的修改操作");
                return resMod;
            }
        }
        #endregion

        ///根据申请编号查询
        public static TbBstCaseReturn GetCaseReturn(string appid)
        {
            // Lookup by application id runs as raw SQL through OrclHelper rather than through the
            // NHibernate session.
            string sql = "select * from TB_BST_CASE_RETURN t where t.applyid = :appid";
            // A null appid is replaced by an empty string so the parameter is always given a value
            // object.
            System.Data.OracleClient.OracleParameter[] parameters = {
                      new System.Data.OracleClient.OracleParameter(":appid",(object)appid ?? "")
            };

            System.Data.DataTable dtInfo = OrclHelper.GetDT(sql, parameters);

            TbBstCaseReturn info = new TbBstCaseReturn();
            // Only the first row is read, even if several rows share the application id.
            if (dtInfo != null && dtInfo.Rows.Count > 0)
            {

                // Every column, dates included, is copied as text through ToString. DBNull values
                // become empty strings because DBNull.ToString returns String.Empty.
                info.Id = dtInfo.Rows[0]["ID"].ToString();
                info.Applyid = dtInfo.Rows[0]["APPLYID"].ToString();
                info.Casetype = dtInfo.Rows[0]["CASETYPE"].ToString();

                info.FileName = dtInfo.Rows[0]["FILE_NAME"].ToString();
                info.FileType = dtInfo.Rows[0]["FILE_TYPE"].ToString();
                info.FileCompany = dtInfo.Rows[0]["FILE_COMPANY"].ToString();
                info.FilePolice = dtInfo.Rows[0]["FILE_POLICE"].ToString();
                info.FileDate = dtInfo.Rows[0]["FILE_DATE"].ToString();

                info.BailName = dtInfo.Rows[0]["BAIL_NAME"].ToString();
                info.BailDate = dtInfo.Rows[0]["BAIL_DATE"].ToString();

                info.MonitorName = dtInfo.Rows[0]["MONITOR_NAME"].ToString();
                info.MonitorDate = dtInfo.Rows[0]["MONITOR_DATE"].ToString();

                info.DetentionName = dtInfo.Rows[0]["DETENTION_NAME"].ToString();
                info.DetentionDate = dtInfo.Rows[0]["DETENTION_DATE"].ToString();
                info.DetentionPlace = dtInfo.Rows[0]["DETENTION_PLACE"].ToString();

                info.ArrestName = dtInfo.Rows[0]["ARREST_NAME"].ToString();
                info.ArrestDate = dtInfo.Rows[0]["ARREST_DATE"].ToString();
                info.ArrestPlace = dtInfo.Rows[0]["ARREST_PLACE"].ToString();

                info.SueName = dtInfo.Rows[0]["SUE_NAME"].ToString();
                info.SueDate = dtInfo.Rows[0]["SUE_DATE"].ToString();
                info.SueProcuratorate = dtInfo.Rows[0]["SUE_PROCURATORATE"].ToString();

                info.AdAcceptName = dtInfo.Rows[0]["AD_ACCEPT_NAME"].ToString();
                info.AdAcceptCompany = dtInfo.Rows[0]["AD_ACCEPT_COMPANY"].ToString();
                info.AdAcceptPolice = dtInfo.Rows[0]["AD_ACCEPT_POLICE"].ToString();
                info.AdAcceptDate = dtInfo.Rows[0]["AD_ACCEPT_DATE"].ToString();

                info.AdPenaltyName = dtInfo.Rows[0]["AD_PENALTY_NAME"].ToString();
                info.AdPenaltyResult = dtInfo.Rows[0]["AD_PENALTY_RESULT"].ToString();

            }
            else
            {
                // With no matching row, or a null table, the method returns null, not the empty
                // entity created above.
                return null;
            }
            return info;
        }
    }
}
