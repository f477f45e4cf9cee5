/*
 * Data access for TbBstOnlinereport records. Load, SelectList, Insert, Update and Delete go
 * through the shared Db helper, and when isLog is true the entity is written together with an
 * AppLog row tagged TB_BST_ONLINEREPORT in the same Db call. Write failures are passed to
 * MSEx.DealErr and returned as a ResultModel carrying a negative ErrorCode. Two extra methods use
 * raw Oracle SQL through OrclHelper to store binary image or sound data into the R_IMAGE or
 * R_SOUND column of an existing report row, found by REPORTID. They update rows and never create
 * them.
 */
using System;
using System.Collections.Generic;
using System.Data.OracleClient;
using System.Collections;
using System.Web;
using WELVIVO.Framework.MSException;
using WELVIVO.JWBST.JWBSTEntity;
using NHibernate;
using NHibernate.Criterion;
using WELVIVO.Framework.AuthEntity;
using WELVIVO.Framework.AuthUtility;

namespace WELVIVO.JWBST.JWBSTDAL
{
        /// <summary>
        /// TbBstOnlinereport的数据访问层
        /// </summary>
    public class TbBstOnlinereportDAL
    {
		/// <summary>
        /// 删除
        /// </summary>
        public static ResultModel Delete(object reportid, object userid, bool isLog)
        {
            ResultModel result = new ResultModel();
			try
			{
                // The report is loaded first because TransDelete works on the entity object. A
                // load failure is caught and returns -9994.
                TbBstOnlinereport Info = Load(reportid);

                if (isLog)
                {
                    AppLog log = new AppLog();
                    // Convert.ToString turns a null userid into an empty string.
                    log.UserId = Convert.ToString(userid);
                    log.Id = Guid.NewGuid().ToString();
                    log.LogContent = "删除";
                    log.LogObject = "TB_BST_ONLINEREPORT";
                    log.LogType = "操作日志";
                    // Local time is stored as 24-hour year-month-day hour:minute:second text.
                    log.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    Db.TransDelete<TbBstOnlinereport, AppLog>(Info, log);
                }
                else
                {
                    Db.TransDelete<TbBstOnlinereport>(Info);
                }
				result.ErrorCode = 0;
                // On success the report id is echoed back in FiledKey.
                result.FiledKey = Convert.ToString(reportid);
				result.ISSucceed = true;
				return result;
			}
			catch (Exception ex)
			{
				// -9994 marks a failed delete, with the report id still returned.
				result.ErrorCode = -9994;
                result.FiledKey = Convert.ToString(reportid);
				result.ISSucceed = false;
				MSEx.DealErr(ex, "实体类的删除操作");
				return result;
			}
		}

		/// <summary>
        /// 装载一个实体对象
        /// </summary>
        public static TbBstOnlinereport Load(Object reportid)
		{
            // Exceptions from Db.GetModel are not caught here.
            return Db.GetModel<TbBstOnlinereport>(reportid);
		}

		
		/// <summary>
        /// 获取所有符合条件的记录
        /// </summary>
        public static IList<TbBstOnlinereport> SelectList()
        {
            try
            {
                ICriteria criteria = Db.Session.CreateCriteria(typeof(TbBstOnlinereport));
                // No filter is applied, so all reports are listed. Null below means the query
                // threw.
                IList<TbBstOnlinereport> list = criteria.List<TbBstOnlinereport>();
                return list;
            }
            catch (Exception ex)
            {
                MSEx.DealErr(ex, "查询");
                return null;
            }
            finally
            {
            }

        }

        /// <summary>
        /// 新建功能
        /// </summary>
        public static ResultModel Insert(TbBstOnlinereport info, object userid, bool isLog)
        {
            ResultModel result = new ResultModel();
            try
            {
                Object oop;
                if (isLog)
                {
                    AppLog log = new AppLog();
                    log.UserId = Convert.ToString(userid);
                    log.Id = Guid.NewGuid().ToString();
                    log.LogContent = "新建";
                    log.LogObject = "TB_BST_ONLINEREPORT";
                    log.LogType = "操作日志";
                    log.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    // TransInsert's return value becomes the reported key.
                    oop = Db.TransInsert<TbBstOnlinereport, AppLog>(info, log);
                }
                else
                {
                    oop = Db.TransInsert<TbBstOnlinereport>(info);
                }
                result.ErrorCode = 0;
                // A null returned key is reported as an empty string.
                result.FiledKey = Convert.ToString(oop);
                result.ISSucceed = true;
                return result;
            }
            catch (Exception ex)
            {
                // -9998 marks a failed insert.
                result.ErrorCode = -9998;
                result.FiledKey = "";
                result.ISSucceed = false;
                MSEx.DealErr(ex, "实体类的插入操作");
                return result;
            }
        }
		/// <summary>
        /// 修改功能
        /// </summary>
        public static ResultModel Update(TbBstOnlinereport info, object userid, bool isLog)
        {
            ResultModel result = new ResultModel();
            try
            {           
                if (isLog)
                {
                    AppLog log = new AppLog();
                    log.UserId = Convert.ToString(userid);
                    log.Id = Guid.NewGuid().ToString();
                    log.LogContent = "修改";
                    log.LogObject = "TB_BST_ONLINEREPORT";
                    log.LogType = "操作日志";
                    log.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    Db.TransUpdate<TbBstOnlinereport, AppLog>(info, log);
                }
                else
                {
                    Db.TransUpdate<TbBstOnlinereport>(info);
                }
                result.ErrorCode = 0;
                result.FiledKey = "";
                result.ISSucceed = true;
                return result;
            }
            catch (Exception ex)
            {
                // -9997 marks a failed update.
                result.ErrorCode = -9997;
                result.FiledKey = "";
                result.ISSucceed = false;
                MSEx.DealErr(ex, "实体类的修改操作");
                return result;
            }
        }

        #region 自定义方法

        /// <summary>
        /// Writes the image bytes into R_IMAGE of the report whose REPORTID equals id. This is an
        /// UPDATE, so a report must already exist, and no new row is created.
        /// </summary>
        public static bool InsertPicByID(byte[] image, string id)
        {
            string sql = "update TB_BST_ONLINEREPORT set R_IMAGE = :image where REPORTID = :id";

            OracleParameter[] parms = new OracleParameter[] {
                new OracleParameter(":image", image),
                new OracleParameter(":id", id),
            };
            // Any nonzero value from ExecuteOracle counts as success, and zero gives false.
            // Exceptions are not caught and reach the caller.
            int num = Convert.ToInt32(OrclHelper.ExecuteOracle(sql, parms));
            if (num != 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Writes the sound bytes into R_SOUND of the existing report whose REPORTID equals id, in
        /// the same way the image is stored.
        /// </summary>
        public static bool InsertSoundByID(byte[] Sound, string id)
        {
            string sql = "update TB_BST_ONLINEREPORT set R_SOUND = :Sound where REPORTID = :id";

            OracleParameter[] parms = new OracleParameter[] {
                new OracleParameter(":Sound", Sound),
                new OracleParameter(":id", id),
            };
            // Success is any nonzero value from ExecuteOracle. Database errors propagate uncaught.
            int num = Convert.ToInt32(OrclHelper.ExecuteOracle(sql, parms));
            if (num != 0)
                return true;
            else
                return false;
        }
        #endregion
    }
}
