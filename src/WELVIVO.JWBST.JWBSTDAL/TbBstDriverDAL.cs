/*
 * Reads and writes driver records through the Db helper and reports the outcome of each change as
 * a ResultModel. When isLog is true, an AppLog entry is passed along with the change. Delete
 * behaves differently by that flag: with logging the row is kept and marked Isdel = "1" through an
 * update, and without logging it is removed outright. IsExist runs a raw count query through
 * OrclHelper on a user id and phone pair. Exceptions in the write methods never reach the caller;
 * they go to MSEx.DealErr and become negative error codes.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using NHibernate;

using WELVIVO.JWBST.JWBSTEntity;

namespace WELVIVO.JWBST.JWBSTDAL
{
    /// <summary>
    /// 实体类TbBstDriver数据层操作
    /// </summary>
    public class TbBstDriverDAL
    {
        #region 删除一条记录
        /// <summary>
        /// 删除一条记录
        /// </summary>
        /// <param name="driverpkid">主键</param>
        /// <returns><bool>是否删除成功</returns>
        public static WELVIVO.Framework.AuthUtility.ResultModel Delete(object driverpkid, object userid, bool isLog)
        {
            WELVIVO.Framework.AuthUtility.ResultModel resMod = new WELVIVO.Framework.AuthUtility.ResultModel();
            try
            {
                // Load runs inside the try, so a failure fetching the driver is reported as the
                // -9994 delete result.
                TbBstDriver info = TbBstDriverDAL.Load(driverpkid);
                if (isLog == true)
                {
                    // The log entry carries the delete action text and the table name
                    // TB_BST_DRIVER, while the change itself is the flag update further down.
                    WELVIVO.Framework.AuthEntity.AppLog log = new WELVIVO.Framework.AuthEntity.AppLog();
                    log.UserId = Convert.ToString(userid);
                    log.Id = Guid.NewGuid().ToString();
                    log.LogContent = "删除";
                    log.LogObject = "TB_BST_DRIVER";
                    log.LogType = "操作日志";
                    log.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

                    // In the logged path the driver row stays in the table: Isdel is set to "1"
                    // and the entity is saved with Db.TransUpdate together with the log.
                    // SelectList adds no filter on this flag, so such drivers still appear there.
                    info.Isdel = "1";
                    Db.TransUpdate<TbBstDriver, WELVIVO.Framework.AuthEntity.AppLog>(info, log);
                }
                else
                {
                    // Without logging the row is physically deleted, so what Delete does to the
                    // data depends on isLog, not only whether a log is written.
                    Db.TransDelete<TbBstDriver>(info);
                }
                resMod.ErrorCode = 0;
                // FiledKey carries the caller's key on both success and failure.
                resMod.FiledKey = Convert.ToString(driverpkid);
                resMod.ISSucceed = true;
                return resMod;
            }
            catch (Exception err)
            {
                resMod.ErrorCode = -9994;
                resMod.FiledKey = Convert.ToString(driverpkid);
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
        /// <param name="driverpkid">主键</param>
        /// <returns></returns>
        public static TbBstDriver Load(object driverpkid)
        {
            return Db.GetModel<TbBstDriver>(driverpkid);
        }
        #endregion

        #region 查询列表信息
        /// <summary>
        /// 查询列表信息
        /// </summary>
        /// <returns></returns>
        public static IList<TbBstDriver> SelectList()
        {
            try
            {
                // No restriction is applied, so all driver rows come back, including ones marked
                // Isdel = "1". On error the method returns null after DealErr.
                ICriteria criteria = Db.Session.CreateCriteria(typeof(TbBstDriver));

                IList<TbBstDriver> list = criteria.List<TbBstDriver>();

                return list;

            }
            catch (Exception err)
            {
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
        public static WELVIVO.Framework.AuthUtility.ResultModel Insert(TbBstDriver info, object userid, bool isLog)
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
                    log.LogObject = "TB_BST_DRIVER";
                    log.LogType = "操作日志";
                    log.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

                    // The key returned by the Db insert call is echoed as text in FiledKey; a
                    // failed insert leaves it empty with code -9998.
                    key = Db.TransInsert<TbBstDriver, WELVIVO.Framework.AuthEntity.AppLog>(info, log);
                }
                else
                {
                    key = Db.TransInsert<TbBstDriver>(info);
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
        public static WELVIVO.Framework.AuthUtility.ResultModel Update(TbBstDriver info, object userid, bool isLog)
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
                    log.LogObject = "TB_BST_DRIVER";
                    log.LogType = "操作日志";
                    log.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

                    Db.TransUpdate<TbBstDriver, WELVIVO.Framework.AuthEntity.AppLog>(info, log);
                }
                else
                {
                    Db.TransUpdate<TbBstDriver>(info);
                }
                resMod.ErrorCode = 0;
                resMod.FiledKey = "";
                resMod.ISSucceed = true;
                return resMod;
            }
            catch (Exception err)
            {
                // A failed update is reported as -9997, and Update never fills FiledKey.
                resMod.ErrorCode = -9997;
                resMod.FiledKey = "";
                resMod.ISSucceed = false;
                WELVIVO.Framework.MSException.MSEx.DealErr(err, "实体类的修改操作");
                return resMod;
            }
        }
        #endregion

        /// <summary>
        /// 根据手机号判断人员是否存在
        /// </summary>
        /// <param name="userID"></param>
        /// <param name="phone"></param>
        /// <returns></returns>
        public static bool IsExist(string userID, string phone)
        {
            // Counts rows matching both the user id and the phone; the same phone under a
            // different user id is not counted.
            string sql = "select count(*) from tb_bst_driver where user_id = :UserID and DRIVER_PHONE = :phone";
            System.Data.OracleClient.OracleParameter[] parameters = {
                      new System.Data.OracleClient.OracleParameter(":UserID",userID),
                      new System.Data.OracleClient.OracleParameter(":phone",phone)
                                                                    };
            // The scalar count is converted to int. The method returns true when the count is
            // zero, meaning no driver has that user id and phone, and false for one match or more.
            int count = Convert.ToInt32(OrclHelper.ExecuteScalar(sql, parameters));
            if (count == 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
