/*
 * Inserts, updates, loads, lists and deletes lost-person records through the shared Db helper, and
 * writes an AppLog entry with each change when isLog is true. Delete depends on that flag. With
 * logging it sets Deltag to 1 and Deltime to the current time and saves the row; without logging
 * it removes the row with TransDelete. Every write method catches all exceptions, passes them to
 * MSEx.DealErr and reports the outcome only through the returned ResultModel.
 */
using System;
using System.Collections.Generic;
using NHibernate;

using WELVIVO.Framework.AuthUtility;
using WELVIVO.JWBST.JWBSTEntity;
using WELVIVO.Framework.AuthEntity;

namespace WELVIVO.JWBST.JWBSTDAL
{
	public class TbBstLostmanDAL
	{
		/// <summary>
		/// 实体类的删除操作
		/// </summary>
		/// <param name="id">主键值</param>
		/// <param name="userid">操作人员的标识</param>
		/// <param name="isLog">是否需要记录日志</param>
		/// <returns>删除的反馈结果</returns>
		public static ResultModel Delete(object id, object userid, bool isLog)
		{
			ResultModel RM = new ResultModel();
			try
			{
				// The entity is loaded first because both delete paths act on the object, not the
				// key.
				TbBstLostman theTB_BST_LOSTMAN = TbBstLostmanDAL.Load(id);

				if (isLog == true)
				{
					AppLog appLog = new AppLog();
					appLog.UserId = Convert.ToString(userid);
					appLog.Id = System.Guid.NewGuid().ToString();
					appLog.LogContent = "删除";
					appLog.LogObject = "TB_BST_LOSTMAN";
					appLog.LogType = "操作日志";
					appLog.Opratetime = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");



                    // This is a soft delete. Deltag becomes 1 and Deltime the current local time,
                    // saved with the log through TransUpdate. The row remains, and SelectList
                    // still returns it because that query does not filter on Deltag.
                    theTB_BST_LOSTMAN.Deltag = 1;
                    theTB_BST_LOSTMAN.Deltime = DateTime.Now;
                    Db.TransUpdate(theTB_BST_LOSTMAN, appLog);
				}
				else Db.TransDelete(theTB_BST_LOSTMAN);

				RM.ErrorCode = 0;
				RM.FiledKey = Convert.ToString(id);
				RM.ISSucceed = true;
				return RM;
			}
			catch (Exception ex)
			{
				// The exception is swallowed, and the caller sees ISSucceed false, ErrorCode -9994
				// and the requested id in FiledKey.
				RM.ErrorCode = -9994;
				RM.FiledKey = Convert.ToString(id);
				RM.ISSucceed = false;
				WELVIVO.Framework.MSException.MSEx.DealErr(ex, "实体类的删除操作");
				return RM;
			}
		}

		/// <summary>
		/// 加载ID对应的实体
		/// </summary>
		/// <param name="id">实体的ID</param>
		/// <returns>查询结果</returns>
		public static TbBstLostman Load(object id)
		{
			return Db.GetModel<TbBstLostman>(id);
		}

		/// <summary>
		/// 返回查询记录的集合
		/// </summary>
		/// <returns></returns>
		public static IList<TbBstLostman> SelectList()
		{
			try
			{
				// There are no restrictions, so rows marked with Deltag 1 are included.
				ICriteria criteria = Db.Session.CreateCriteria(typeof(TbBstLostman));
				IList<TbBstLostman> relist = criteria.List<TbBstLostman>();
				return relist;
			}
			catch (System.Exception ex)
			{
				WELVIVO.Framework.MSException.MSEx.DealErr(ex, "查询");
				// Null signals a failed query, which is distinct from an empty list meaning no
				// rows.
				return null;
			}
			finally
			{
			}
		}

		/// <summary>
		/// 实体类的插入操作
		/// </summary>
		/// <param name="id">主键值(目前只支持单主键)</param>
		/// <param name="userid">操作人员的标识</param>
		/// <param name="isLog">是否需要记录日志</param>
		/// <returns>插入的反馈结果</returns>
		public static ResultModel Insert(TbBstLostman info, object userid, bool isLog)
		{
			ResultModel RM = new ResultModel();
			try
			{
				object keyId;
				if (isLog == true)
				{
					AppLog appLog = new AppLog();
					appLog.UserId = Convert.ToString(userid);
					appLog.Id = System.Guid.NewGuid().ToString();
					appLog.LogContent = "新建";
					appLog.LogObject = "TB_BST_LOSTMAN";
					appLog.LogType = "操作日志";
					appLog.Opratetime = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
					// The key returned by TransInsert is handed back as a string in FiledKey; on
					// failure the catch leaves FiledKey empty.
					keyId = Db.TransInsert(info, appLog);
				}
				else
				{
					keyId = Db.TransInsert(info);
				}

				RM.ErrorCode = 0;
				RM.FiledKey = Convert.ToString(keyId);
				RM.ISSucceed = true;
				return RM;
			}
			catch (Exception ex)
			{
				RM.ErrorCode = -9998;
				RM.FiledKey = "";
				RM.ISSucceed = false;
				WELVIVO.Framework.MSException.MSEx.DealErr(ex, "实体类的插入操作");
				return RM;
			}
		}

		/// <summary>
		/// 实体类的修改操作
		/// </summary>
		/// <param name="id">主键值</param>
		/// <param name="userid">操作人员的标识</param>
		/// <param name="isLog">是否需要记录日志</param>
		/// <returns></returns>
		public static ResultModel Update(TbBstLostman info, object userid, bool isLog)
		{
			ResultModel RM = new ResultModel();
			try
			{
				if (isLog == true)
				{
					AppLog appLog = new AppLog();
					appLog.UserId = Convert.ToString(userid);
					appLog.Id = System.Guid.NewGuid().ToString();
					appLog.LogContent = "修改";
					appLog.LogObject = "TB_BST_LOSTMAN";
					appLog.LogType = "操作日志";
					appLog.Opratetime = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"); ;
					// The entity and its log entry go to Db in a single TransUpdate call.
					Db.TransUpdate(info, appLog);
				}
				else
				{
					Db.TransUpdate(info);
				}

				RM.ErrorCode = 0;
				// An update reports no key, even on success.
				RM.FiledKey = "";
				RM.ISSucceed = true;
				return RM;
			}
			catch (Exception ex)
			{
				RM.ErrorCode = -9997;
				RM.FiledKey = "";
				RM.ISSucceed = false;
				WELVIVO.Framework.MSException.MSEx.DealErr(ex, "实体类的修改操作");
				return RM;
			}
		}
	}
}
