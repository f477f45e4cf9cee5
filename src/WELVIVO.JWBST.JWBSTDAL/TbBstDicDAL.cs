/*
 * Static data-access helpers for TbBstDic entries. The standard Load, SelectList, Insert, Update
 * and Delete methods work through the shared Db helper, and two extra queries look entries up by
 * Parentnode, or by Parentnode and Code together. When isLog is true, a write also passes an
 * AppLog row tagged TB_BST_DIC to the same Db call as the entity. Unlike the Enabled-filtered
 * lists kept by other tables, SelectList here returns every row. All query methods report
 * exceptions to MSEx.DealErr and return null, while write methods return a ResultModel with a
 * negative ErrorCode.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Data.OracleClient;
using WELVIVO.JWBST.JWBSTEntity;
using WELVIVO.Framework.MSException;
using System.Collections;
using NHibernate;
using WELVIVO.Framework.AuthEntity;
using WELVIVO.Framework.AuthUtility;

namespace WELVIVO.JWBST.JWBSTDAL
{
    /// <summary>
    /// TbBstDic的数据访问层
    /// </summary>
    public class TbBstDicDAL
    {
		/// <summary>
        /// 删除
        /// </summary>
        public static ResultModel Delete(object id, object userid, bool isLog)
        {
            ResultModel result = new ResultModel();
			try
			{
                // The record is loaded first because TransDelete takes the entity object. A failed
                // load falls into the catch and yields -9994.
                TbBstDic Info = Load(id);

                if (isLog)
                {
                    AppLog log = new AppLog();
                    // Convert.ToString maps a null userid to an empty string.
                    log.UserId = Convert.ToString(userid);
                    log.Id = Guid.NewGuid().ToString();
                    log.LogContent = "删除";
                    log.LogObject = "TB_BST_DIC";
                    log.LogType = "操作日志";
                    // Local time is formatted as 24-hour year-month-day hour:minute:second text.
                    log.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    Db.TransDelete<TbBstDic, AppLog>(Info, log);
                }
                else
                {
                    Db.TransDelete<TbBstDic>(Info);
                }
				result.ErrorCode = 0;
                // On success the requested id is echoed back as text in FiledKey.
                result.FiledKey = Convert.ToString(id);
				result.ISSucceed = true;
				return result;
			}
			catch (Exception ex)
			{
				// -9994 identifies a failed delete. The id is still returned so the caller knows
				// which entry failed.
				result.ErrorCode = -9994;
                result.FiledKey = Convert.ToString(id);
				result.ISSucceed = false;
				MSEx.DealErr(ex, "实体类的删除操作");
				return result;
			}
		}

		/// <summary>
        /// 装载一个实体对象
        /// </summary>
        public static TbBstDic Load(Object id)
		{
            // Any exception from Db.GetModel propagates, because this method has no catch.
            return Db.GetModel<TbBstDic>(id);
		}

		
		/// <summary>
        /// 获取所有符合条件的记录
        /// </summary>
        public static IList<TbBstDic> SelectList()
        {
            try
            {
                ICriteria criteria = Db.Session.CreateCriteria(typeof(TbBstDic));
                // No restriction is added, so every dictionary row is returned, in no guaranteed
                // order.
                IList<TbBstDic> list = criteria.List<TbBstDic>();
                return list;
            }
            catch (Exception ex)
            {
                MSEx.DealErr(ex, "查询");
                // Null signals a query error, while an empty list means the table has no rows.
                return null;
            }
            finally
            {
            }

        }

        /// <summary>
        /// 新建功能
        /// </summary>
        public static ResultModel Insert(TbBstDic info, object userid, bool isLog)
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
                    log.LogObject = "TB_BST_DIC";
                    log.LogType = "操作日志";
                    log.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    // TransInsert's return value is treated as the generated key.
                    oop = Db.TransInsert<TbBstDic, AppLog>(info, log);
                }
                else
                {
                    oop = Db.TransInsert<TbBstDic>(info);
                }
                result.ErrorCode = 0;
                // A null returned key becomes an empty string in FiledKey.
                result.FiledKey = Convert.ToString(oop);
                result.ISSucceed = true;
                return result;
            }
            catch (Exception ex)
            {
                // -9998 identifies a failed insert, with no key to report.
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
        public static ResultModel Update(TbBstDic info, object userid, bool isLog)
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
                    log.LogObject = "TB_BST_DIC";
                    log.LogType = "操作日志";
                    log.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    Db.TransUpdate<TbBstDic, AppLog>(info, log);
                }
                else
                {
                    Db.TransUpdate<TbBstDic>(info);
                }
                result.ErrorCode = 0;
                // Update returns no key, since info already holds it.
                result.FiledKey = "";
                result.ISSucceed = true;
                return result;
            }
            catch (Exception ex)
            {
                // -9997 identifies a failed update.
                result.ErrorCode = -9997;
                result.FiledKey = "";
                result.ISSucceed = false;
                MSEx.DealErr(ex, "实体类的修改操作");
                return result;
            }
        }

        #region 自定义方法

        /// <summary>
        /// 获取所有符合条件的记录
        /// </summary>
        public static IList<TbBstDic> GetDictionaryByCode(string Parentnode)
        {
            try
            {
                ICriteria criteria = Db.Session.CreateCriteria(typeof(TbBstDic));
                // Only Parentnode is matched, even though the method name mentions a code. The
                // result is every entry whose parent node equals the argument, which may be an
                // empty list.
                criteria.Add(NHibernate.Criterion.Restrictions.Eq("Parentnode", Parentnode));
                IList<TbBstDic> list = criteria.List<TbBstDic>();
               
                return list;
            }
            catch (Exception ex)
            {
                // Null is returned on error, so callers must separate a failed lookup from an
                // empty child list.
                MSEx.DealErr(ex, "查询");
                return null;
            }
            finally
            {
            }

        }

        /// <summary>
        /// Returns the entries whose Parentnode and Code both equal the arguments. Both
        /// restrictions on the same criteria combine with AND, so an entry that matches only one of
        /// them is excluded.
        /// </summary>
        public static IList<TbBstDic> GetDicByCodeAndParentnode(string Code, string Parentnode)
        {
            try
            {
                ICriteria criteria = Db.Session.CreateCriteria(typeof(TbBstDic));
                criteria.Add(NHibernate.Criterion.Restrictions.Eq("Parentnode", Parentnode));
                criteria.Add(NHibernate.Criterion.Restrictions.Eq("Code", Code));
                // The result is a list, not a single entry, so duplicates sharing Code and
                // Parentnode are all returned and none are rejected.
                IList<TbBstDic> list = criteria.List<TbBstDic>();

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
        #endregion
    }
}
