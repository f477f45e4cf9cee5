/*
 * Static data access for MsjBaDwzxzpbayba rows, built on the shared Db helper and NHibernate
 * criteria. Insert, Update and Delete each take an isLog flag. When it is set, the entity write
 * and a new AppLog row recording user, action, table and time are passed together to Db's two-type
 * transactional overload. The write methods never throw: they hand any exception to MSEx.DealErr
 * and return a ResultModel with ISSucceed false and a negative ErrorCode. Delete with logging only
 * marks the row disabled, and SelectList returns enabled rows only, so such rows drop out of the
 * list.
 */
using System;
using System.Collections;
using System.Collections.Generic; 
using NHibernate;
using NHibernate.Criterion;
using WELVIVO.JWBST.JWBSTEntity;
using System.Data.OracleClient;
using WELVIVO.Framework;
using WELVIVO.Framework.AuthUtility;
using WELVIVO.Framework.AuthEntity;
using WELVIVO.Framework.MSException;

namespace WELVIVO.JWBST.JWBSTDAL
{
    public class MsjBaDwzxzpbaybaDAL
    {
        #region 删除数据

		/// <summary>
		///  删除一条数据
		/// </summary>
		/// <param name="sqid">sqid主键</param>
		/// <param name="userid">userid操作人</param>
        /// <returns></returns>
        public static ResultModel Delete(object sqid, object  userid, bool  isLog) 
        {
            ResultModel rs = new ResultModel();
            try
            { 
                // The row is fetched before the branch because both paths act on the loaded entity
                // rather than on the key.
                MsjBaDwzxzpbayba info = Load(sqid);
                if (isLog)
                {
                    WELVIVO.Framework.AuthEntity.AppLog applog = new WELVIVO.Framework.AuthEntity.AppLog();
                    applog.UserId = Convert.ToString(userid);
                    applog.Id = Guid.NewGuid().ToString();
                    applog.LogContent = "删除";
                    applog.LogObject = "MSJ_BA_DWZXZPBAYBA";
                    applog.LogType = "操作日志";
                    // The time is stored as text in 24-hour local time, so log rows sort correctly
                    // as strings.
                    applog.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"); 
                    // With logging the row is kept and only flagged Enabled = "0", which hides it
                    // from SelectList; the flag change and the log row go through one TransUpdate
                    // call.
                    info.Enabled = "0";
                    Db.TransUpdate<MsjBaDwzxzpbayba, AppLog>(info, applog);
                }
                else
                {
                    // Without logging the row is physically removed and no AppLog is written.
                    Db.TransDelete<MsjBaDwzxzpbayba>(info);
                }
                rs.ErrorCode = 0;
                // FiledKey echoes the caller's key on both success and failure, so the result can
                // be matched to the row it concerns.
                rs.FiledKey =Convert.ToString( sqid) ;
                rs.ISSucceed = true; 
                return rs;
            }
            catch (Exception e)
            {
                // -9994 marks a failed delete; the exception is handled by MSEx.DealErr here and
                // not rethrown.
                rs.ErrorCode = -9994;
                rs.FiledKey =Convert.ToString( sqid);
                rs.ISSucceed = false;
                MSEx.DealErr(e, "实体类的删除操作");
                return rs; 
            } 
        }
        #endregion

        #region 读取数据

        /// <summary>
        ///对象加载
        /// </summary>
		/// <param name="sqid">sqid主键</param>
        public static MsjBaDwzxzpbayba Load(object sqid) 
        { 
            // There is no try/catch here, so any exception from Db.GetModel reaches the caller;
            // inside Delete it falls into Delete's catch.
            return Db.GetModel<MsjBaDwzxzpbayba>(sqid);
        } 
        #endregion

        #region 对象列表加载

		/// <summary>
		/// 对象列表加载
		/// </summary>
		public static IList<MsjBaDwzxzpbayba> SelectList() 
        {
            try
            {
                ICriteria ic = Db.Session.CreateCriteria(typeof(MsjBaDwzxzpbayba)); 
                // Only rows whose Enabled column is "1" are returned, which excludes rows
                // soft-deleted by Delete.
                ic.Add(Restrictions.Eq("Enabled", "1"));
                IList<MsjBaDwzxzpbayba> il = ic.List<MsjBaDwzxzpbayba>();
                return il;
            }
            catch (Exception e)
            {
                MSEx.DealErr(e, "查询");
                // On failure the caller gets null rather than an empty list, so the result must be
                // null-checked.
                return null;
            }
            finally
            {
            }
        } 
        #endregion

        #region 插入数据库
        /// <summary>
        /// 插入数据
        /// </summary>
        /// <param name="info">参数对象</param>
        /// <returns></returns>
        public static ResultModel Insert(MsjBaDwzxzpbayba info, object userid, bool isLog) 
        {
            ResultModel rs = new ResultModel();
            try
            {
                object r;
                if (isLog)
                {
                    WELVIVO.Framework.AuthEntity.AppLog applog = new WELVIVO.Framework.AuthEntity.AppLog();
                    applog.UserId = Convert.ToString(userid);
                    applog.Id = Guid.NewGuid().ToString();
                    applog.LogContent = "新建";
                    applog.LogObject = "MSJ_BA_DWZXZPBAYBA";
                    applog.LogType = "操作日志";
                    applog.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"); 
                    // r holds whatever TransInsert returns, and it becomes FiledKey as a string.
                    r = Db.TransInsert<MsjBaDwzxzpbayba, AppLog>(info, applog);
                }
                else
                {
                    r = Db.TransInsert<MsjBaDwzxzpbayba>(info);
                }
                rs.ErrorCode = 0; 
                rs.FiledKey =Convert.ToString( r);
                rs.ISSucceed = true;
                return rs;
            }
            catch (Exception e)
            {
                // -9998 marks a failed insert, and FiledKey is left empty because no key was
                // produced.
                rs.ErrorCode = -9998;
                rs.FiledKey = "";
                rs.ISSucceed = false;
                MSEx.DealErr(e, "实体类的插入操作");
                return rs;

            } 
        } 
        #endregion

        #region 修改数据

		/// <summary>
		/// 修改数据
		/// </summary>
		/// <param name="info">参数对象</param>
        public static ResultModel Update(MsjBaDwzxzpbayba info, object userid, bool isLog) 
        {
            ResultModel rs = new ResultModel();
            try
            {
                if (isLog)
                {
                    WELVIVO.Framework.AuthEntity.AppLog applog = new WELVIVO.Framework.AuthEntity.AppLog();
                    applog.UserId = Convert.ToString(userid);
                    applog.Id = Guid.NewGuid().ToString();
                    applog.LogContent = "修改";
                    applog.LogObject = "MSJ_BA_DWZXZPBAYBA";
                    applog.LogType = "操作日志";
                    applog.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    Db.TransUpdate<MsjBaDwzxzpbayba, AppLog>(info, applog);
                }
                else
                {
                    Db.TransUpdate<MsjBaDwzxzpbayba>(info);
                }
                rs.ErrorCode = 0;
                // Update reports no key, even on success.
                rs.FiledKey = "";
                rs.ISSucceed = true;
                return rs;
            }
            catch (Exception e)
            {
                // -9997 marks a failed update.
                rs.ErrorCode = -9997;
                rs.FiledKey = "";
                rs.ISSucceed = false;
                MSEx.DealErr(e, "实体类的修改操作");
                return rs;

            } 
        } 
        #endregion

    }
}
