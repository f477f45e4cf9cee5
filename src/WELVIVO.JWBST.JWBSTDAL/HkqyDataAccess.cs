/*
 * Offers static create, read, update and delete calls for MsjHzHkqy entities, and folds success or
 * failure into a ResultModel instead of letting exceptions escape. Delete calls Load for the key
 * and removes the loaded instance. When isLog is true, each write also passes a new AppLog record
 * naming the action, the user and the table MSJ_HZ_HKQY to the same Db call. SelectList builds an
 * NHibernate criteria query on Db.Session limited to records with Enabled equal to "1". Errors
 * come back as ISSucceed false with -9994, -9998 or -9997 for delete, insert and update
 * respectively.
 */
using System;
using System.Collections;
using NHibernate;
using NHibernate.Criterion;
using System.Data.SqlClient;
using WELVIVO.Framework.MSException;
using WELVIVO.Framework.AuthUtility;
using WELVIVO.Framework.AuthEntity;
using WELVIVO.JWBST.JWBSTEntity;

namespace WELVIVO.JWBST.JWBSTDAL
{
    /// <summary>
    /// 实体类MsjHzHkqy 数据访问层
    /// </summary>
    public class HkqyDataAccess
	{
		/// <summary>
		///根据主键删除一条数据
		/// </summary>
		public static ResultModel Delete(object qyid, object userid, bool isLog)
		{
		    // Delete relies on Load to fetch the instance first. Any exception from that fetch or
		    // from the delete falls into the catch below and is reported as -9994.
		    ResultModel rtn = new ResultModel();
		    try
		    {
                WELVIVO.JWBST.JWBSTEntity.MsjHzHkqy entity = Load(qyid);
		        if (isLog)
		        {
                    #region 日志
                    AppLog log = new WELVIVO.Framework.AuthEntity.AppLog();
                    // Convert.ToString gives an empty string for a null userid, so logging still
                    // proceeds.
                    log.UserId = Convert.ToString(userid);
                    // A fresh GUID per call keeps each log row's key distinct.
                    log.Id = Guid.NewGuid().ToString();
                    log.LogContent = "删除";
                    log.LogObject = "MSJ_HZ_HKQY";
                    log.LogType = "操作日志";
                    // The operation time is stored as local 24-hour text in "yyyy-MM-dd HH:mm:ss"
                    // form.
                    log.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    // The entity and the log record travel together in one Db call; no log record
                    // exists unless isLog is true.
                    Db.TransDelete<WELVIVO.JWBST.JWBSTEntity.MsjHzHkqy, WELVIVO.Framework.AuthEntity.AppLog >(entity, log);

                    #endregion
		        }
		        else
		        {
		            Db.TransDelete<WELVIVO.JWBST.JWBSTEntity.MsjHzHkqy>(entity);
		        }
		        rtn.ErrorCode = 0;
		        // FiledKey carries the requested key as text whether the delete succeeds or fails.
		        rtn.FiledKey = Convert.ToString(qyid);
		        rtn.ISSucceed = true;
		        return rtn;
		    }
		    catch (Exception ex)
		    {
		        rtn.ErrorCode = -9994;
		        rtn.FiledKey = Convert.ToString(qyid);
		        rtn.ISSucceed = false;
                // If DealErr returns, the caller sees a -9994 result rather than an exception.
                MSEx.DealErr(ex, "实体类的删除操作");
		        return rtn;
		    }
		}
		/// <summary>
		///根据主键获取一条数据
		/// </summary>
		public static WELVIVO.JWBST.JWBSTEntity.MsjHzHkqy Load(object qyid)
		{
		    // Load itself catches nothing, so a failure inside Db.GetModel propagates to its
		    // caller.
		    return Db.GetModel<WELVIVO.JWBST.JWBSTEntity.MsjHzHkqy>(qyid); 

		}
		/// <summary>
		///获取全部数据
		/// </summary>
		public static System.Collections.Generic.IList<WELVIVO.JWBST.JWBSTEntity.MsjHzHkqy> SelectList()
		{
		    try
		    {
                ICriteria ctr = Db.Session.CreateCriteria(typeof(WELVIVO.JWBST.JWBSTEntity.MsjHzHkqy));


                // The criterion keeps only records whose Enabled is the string "1".
                ctr.Add(Expression.Eq("Enabled", "1"));
                System.Collections.Generic.IList<WELVIVO.JWBST.JWBSTEntity.MsjHzHkqy> list = ctr.List<WELVIVO.JWBST.JWBSTEntity.MsjHzHkqy>();

		        return list ;
		    }
		    catch (Exception ex)
		    {
                MSEx.DealErr(ex, "查询");
		        // A null return marks a query failure; an empty list means no records matched.
		        return null;
		    }
		    finally
		    {
		    }
		}
		/// <summary>
		///插入一条数据
		/// </summary>
		public static ResultModel Insert(WELVIVO.JWBST.JWBSTEntity.MsjHzHkqy info, object userid, bool isLog)
		{
		    ResultModel rtn = new ResultModel();
		    try
		    {
                
		        if (isLog)
		        {
                    #region 日志
                    AppLog log = new WELVIVO.Framework.AuthEntity.AppLog();
                    log.UserId = Convert.ToString(userid);
                    log.Id = Guid.NewGuid().ToString();
                    log.LogContent = "新建";
                    log.LogObject = "MSJ_HZ_HKQY";
                    log.LogType = "操作日志";
                    log.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    // TransInsert's return value is used as the new key and placed in FiledKey as
                    // text.
                    object id = Db.TransInsert<WELVIVO.JWBST.JWBSTEntity.MsjHzHkqy, WELVIVO.Framework.AuthEntity.AppLog>(info, log);
                    #endregion
                    rtn.ErrorCode = 0;
                    rtn.FiledKey = Convert.ToString(id);
                    rtn.ISSucceed = true;
		        }
		        else
		        {
                    object id = Db.TransInsert<WELVIVO.JWBST.JWBSTEntity.MsjHzHkqy>(info);
                    rtn.ErrorCode = 0;
                    rtn.FiledKey = Convert.ToString(id);
                    rtn.ISSucceed = true;
		        }
		        return rtn;
		    }
		    catch (Exception ex)
		    {
		        rtn.ErrorCode = -9998;
		        // There is no key after a failed insert, so FiledKey is left empty.
		        rtn.FiledKey = "";
		        rtn.ISSucceed = false;
                MSEx.DealErr(ex, "实体类的插入操作");
		        return rtn;
		    }

		}
		/// <summary>
		///根据主键修改一条数据
		/// </summary>
		public static ResultModel Update(WELVIVO.JWBST.JWBSTEntity.MsjHzHkqy info, object userid, bool isLog)
		{
		    ResultModel rtn = new ResultModel();
		    try
		    {
		        if (isLog)
		        {
                    #region 日志
                    AppLog log = new WELVIVO.Framework.AuthEntity.AppLog();
                    log.UserId = Convert.ToString(userid);
                    log.Id = Guid.NewGuid().ToString();
                    log.LogContent = "修改";
                    log.LogObject = "MSJ_HZ_HKQY";
                    log.LogType = "操作日志";
                    log.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    Db.TransUpdate<WELVIVO.JWBST.JWBSTEntity.MsjHzHkqy, WELVIVO.Framework.AuthEntity.AppLog >(info, log);
                    #endregion
		            rtn.ErrorCode = 0;
		            // Success on update leaves FiledKey empty, since info already carries the key.
		            rtn.FiledKey = "";
		            rtn.ISSucceed = true;
		        }
		        else
		        {
                    Db.TransUpdate<WELVIVO.JWBST.JWBSTEntity.MsjHzHkqy >(info);
                    rtn.ErrorCode = 0;
                    rtn.FiledKey = "";
                    rtn.ISSucceed = true;
		        }
		        return rtn;
		    }
		    catch (Exception ex)
		    {
		        // -9997 is the update-specific failure code.
		        rtn.ErrorCode = -9997;
		        rtn.FiledKey = "";
		        rtn.ISSucceed = false;
                MSEx.DealErr(ex, "实体类的修改操作");
		        return rtn;
		    }
		}
		
    }
}
