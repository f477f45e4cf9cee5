/*
 * Persists, loads and lists case-application records through the shared Db helper, and looks them
 * up by serial number, or serial number plus phone, with raw Oracle SQL through OrclHelper.
 * Insert, Update and Delete all follow the same pattern. When isLog is true they build an AppLog
 * entry and pass it to the same Db.Trans* call as the entity; otherwise they pass the entity
 * alone. These three methods catch every exception, report it through MSEx.DealErr and return a
 * ResultModel with ISSucceed false and a negative ErrorCode, so callers must check the result
 * instead of catching. The two lookups return null when no row matches.
 */
using System;
using System.Collections.Generic;
using NHibernate;

using WELVIVO.Framework.AuthUtility;
using WELVIVO.JWBST.JWBSTEntity;
using WELVIVO.Framework.AuthEntity;

namespace WELVIVO.JWBST.JWBSTDAL
{
	public class TbBstCaseApplyDAL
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
			// The ResultModel is created before the try so that the catch block can fill in and
			// return the same instance.
			ResultModel RM = new ResultModel();
			try
			{
				// The entity is fetched first because Db.TransDelete takes the loaded object, not
				// the key.
				TbBstCaseApply theTB_BST_CASE_APPLY = TbBstCaseApplyDAL.Load(id);

				if (isLog == true)
				{
					// The log row gets a fresh GUID as its id, the operator id as text, the table
					// name as LogObject, and the current local time formatted as "yyyy-MM-dd
					// HH:mm:ss".
					AppLog appLog = new AppLog();
					appLog.UserId = Convert.ToString(userid);
					appLog.Id = System.Guid.NewGuid().ToString();
					appLog.LogContent = "删除";
					appLog.LogObject = "TB_BST_CASE_APPLY";
					appLog.LogType = "操作日志";
					appLog.Opratetime = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");



					// The entity and its log entry are handed to Db in one TransDelete call
					// instead of two separate writes.
					Db.TransDelete(theTB_BST_CASE_APPLY, appLog);
				}
				else Db.TransDelete(theTB_BST_CASE_APPLY);

				RM.ErrorCode = 0;
				// FiledKey echoes the requested id as a string on success and on failure, so a
				// caller can match the result to the delete it asked for.
				RM.FiledKey = Convert.ToString(id);
				RM.ISSucceed = true;
				return RM;
			}
			catch (Exception ex)
			{
				// The exception is swallowed. DealErr records it and the caller sees only
				// ISSucceed false with ErrorCode -9994, while insert uses -9998 and update uses
				// -9997.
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
		public static TbBstCaseApply Load(object id)
		{
			// Delete relies on this wrapper over Db.GetModel to obtain the object it removes.
			return Db.GetModel<TbBstCaseApply>(id);
		}

		/// <summary>
		/// 返回查询记录的集合
		/// </summary>
		/// <returns></returns>
		public static IList<TbBstCaseApply> SelectList()
		{
			try
			{
				// The criteria has no restrictions, so every row of the mapped table is returned,
				// using the session exposed by Db.
				ICriteria criteria = Db.Session.CreateCriteria(typeof(TbBstCaseApply));
				IList<TbBstCaseApply> relist = criteria.List<TbBstCaseApply>();
				return relist;
			}
			catch (System.Exception ex)
			{
				WELVIVO.Framework.MSException.MSEx.DealErr(ex, "查询");
				// A failure returns null rather than an empty list. Null means the query threw,
				// and an empty list means there were no rows.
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
		public static ResultModel Insert(TbBstCaseApply info, object userid, bool isLog)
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
					appLog.LogObject = "TB_BST_CASE_APPLY";
					appLog.LogType = "操作日志";
					appLog.Opratetime = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
					// Whatever key TransInsert returns for the new row is passed back as a string
					// in FiledKey.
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
				// No key exists after a failed insert, so FiledKey is cleared.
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
		public static ResultModel Update(TbBstCaseApply info, object userid, bool isLog)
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
					appLog.LogObject = "TB_BST_CASE_APPLY";
					appLog.LogType = "操作日志";
					appLog.Opratetime = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"); ;
					// Update reports no key, and FiledKey is empty on success as well as on
					// failure.
					Db.TransUpdate(info, appLog);
				}
				else
				{
					Db.TransUpdate(info);
				}

				RM.ErrorCode = 0;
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

        /// <summary>
        /// 根据流水号获得最新的申请
        /// </summary>
        /// <param name="SerNum"></param>
        /// <returns></returns>
        public static TbBstCaseApply Getapply(string SerNum)
        {
            TbBstCaseApply theTb = new TbBstCaseApply();
            // The serial number is bound through the :SerNum parameter. The SQL sets no ordering,
            // and only the first row returned is used below.
            string sql = "select * from tb_bst_case_apply t where t.serialnumber = :SerNum";
            System.Data.OracleClient.OracleParameter[] parameter ={
                new System.Data.OracleClient.OracleParameter(":SerNum",SerNum)
                                                                 };
            System.Data.DataTable dt = OrclHelper.GetDT(sql, parameter);
            // A null table or zero rows makes the method return null, and the entity created above
            // is discarded.
            if (dt != null && dt.Rows.Count > 0)
            {
                // Columns read with ToString come back as empty strings when the database value is
                // null.
                theTb.Id = dt.Rows[0]["ID"].ToString();
                theTb.Username = dt.Rows[0]["USERNAME"].ToString();
                theTb.Password = dt.Rows[0]["PASSWORD"].ToString();
                theTb.Name = dt.Rows[0]["NAME"].ToString();
                theTb.Idnumber = dt.Rows[0]["IDNUMBER"].ToString();
                theTb.Tel = dt.Rows[0]["TEL"].ToString();
                theTb.Serialnumber = dt.Rows[0]["SERIALNUMBER"].ToString();
                // CREATEDATE is converted to a string and back. A null value gives an empty
                // string, which Convert.ToDateTime rejects with a FormatException that this method
                // does not catch.
                theTb.Createdate = Convert.ToDateTime(dt.Rows[0]["CREATEDATE"].ToString());
                theTb.Isaudit = dt.Rows[0]["ISAUDIT"].ToString();
                theTb.Reason = dt.Rows[0]["REASON"].ToString();
                // The as cast turns a null AUDITDATE (DBNull) into a null DateTime? instead of
                // throwing.
                theTb.Auditdate = dt.Rows[0]["AUDITDATE"] as DateTime?;
                theTb.Movesign = dt.Rows[0]["MOVESIGN"].ToString();
                theTb.Ipaddress = dt.Rows[0]["IPADDRESS"].ToString();
                theTb.Code = dt.Rows[0]["CODE"].ToString();
            }
            else
            {
                return null;
            }
            return theTb;
        }

        /// <summary>
        /// 根据流水号、电话获得最新的申请
        /// </summary>
        /// <param name="SerNum"></param>
        /// <param name="Tel"></param>
        /// <returns></returns>
        public static TbBstCaseApply GetapplyBySerandTel(string SerNum, string Tel)
        {
            TbBstCaseApply theTb = new TbBstCaseApply();
            // This is the same lookup as Getapply, but both the serial number and the phone must
            // match; the column mapping and the null return are identical.
            string sql = "select * from tb_bst_case_apply t where t.serialnumber = :SerNum and t.tel = :tel";
            System.Data.OracleClient.OracleParameter[] parameter ={
                new System.Data.OracleClient.OracleParameter(":SerNum",SerNum),
                new System.Data.OracleClient.OracleParameter(":tel",Tel)
                                                                 };
            System.Data.DataTable dt = OrclHelper.GetDT(sql, parameter);
            if (dt != null && dt.Rows.Count > 0)
            {
                theTb.Id = dt.Rows[0]["ID"].ToString();
                theTb.Username = dt.Rows[0]["USERNAME"].ToString();
                theTb.Password = dt.Rows[0]["PASSWORD"].ToString();
                theTb.Name = dt.Rows[0]["NAME"].ToString();
                theTb.Idnumber = dt.Rows[0]["IDNUMBER"].ToString();
                theTb.Tel = dt.Rows[0]["TEL"].ToString();
                theTb.Serialnumber = dt.Rows[0]["SERIALNUMBER"].ToString();
                theTb.Createdate = Convert.ToDateTime(dt.Rows[0]["CREATEDATE"].ToString());
                theTb.Isaudit = dt.Rows[0]["ISAUDIT"].ToString();
                theTb.Reason = dt.Rows[0]["REASON"].ToString();
                theTb.Auditdate = dt.Rows[0]["AUDITDATE"] as DateTime?;
                theTb.Movesign = dt.Rows[0]["MOVESIGN"].ToString();
                theTb.Ipaddress = dt.Rows[0]["IPADDRESS"].ToString();
                theTb.Code = dt.Rows[0]["CODE"].ToString();
            }
            else
            {
                return null;
            }
            return theTb;
        }
	}
}
