/*
 * Manages user accounts. It creates, updates, loads and lists them through the shared Db helper,
 * and runs raw Oracle SQL through OrclHelper for the phone-number count, login by phone and
 * password, stamping the last login time and changing the password. Delete never removes a row
 * here: both branches set Deltag to 1 and Deltime to now, and differ only in whether an AppLog
 * entry goes with the update. The two login queries skip such rows through coalesce(deltag, 0) <>
 * 1. The user_id that UserLogin returns is the key that Updatetime and ModefiyPass match on.
 */
using System;
using System.Collections.Generic;
using NHibernate;

using WELVIVO.Framework.AuthUtility;
using WELVIVO.Framework.AuthEntity;
using WELVIVO.JWBST.JWBSTEntity;
using System.Data.OracleClient;

namespace WELVIVO.JWBST.JWBSTDAL
{
	public class TbBstUserDAL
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
				// Load's parameter is named userid but is used as the entity key; here it receives
				// the id argument.
				TbBstUser theTB_BST_USER = TbBstUserDAL.Load(id);

				if (isLog == true)
				{
					AppLog appLog = new AppLog();
					appLog.UserId = Convert.ToString(userid);
					appLog.Id = System.Guid.NewGuid().ToString();
					appLog.LogContent = "删除";
					appLog.LogObject = "TB_BST_USER";
					appLog.LogType = "操作日志";
					appLog.Opratetime = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
					// The row is marked deleted instead of removed, and the log entry travels in
					// the same TransUpdate call.
					theTB_BST_USER.Deltag = 1;
					theTB_BST_USER.Deltime = DateTime.Now;
					Db.TransUpdate(theTB_BST_USER, appLog);
				}
				else
				{
                    // Without logging the same soft delete happens, only without an AppLog entry.
                    theTB_BST_USER.Deltag = 1;
                    theTB_BST_USER.Deltime = DateTime.Now;
                    Db.TransUpdate(theTB_BST_USER);
				}

				RM.ErrorCode = 0;
				// FiledKey carries the operator's userid here, not the deleted record's id, on
				// success and on failure alike.
				RM.FiledKey = Convert.ToString(userid);
				RM.ISSucceed = true;
				return RM;
			}
			catch (Exception ex)
			{
				RM.ErrorCode = -9994;
				RM.FiledKey = Convert.ToString(userid);
				RM.ISSucceed = false;
				WELVIVO.Framework.MSException.MSEx.DealErr(ex, "实体类的删除操作");
				return RM;
			}
		}

		/// <summary>
		/// 加载ID对应的实体
		/// </summary>
		/// <param name="userid">实体的ID</param>
		/// <returns>查询结果</returns>
		public static TbBstUser Load(object userid)
		{
			return Db.GetModel<TbBstUser>(userid);
		}

		/// <summary>
		/// 返回查询记录的集合
		/// </summary>
		/// <returns></returns>
		public static IList<TbBstUser> SelectList()
		{
			try
			{
				ICriteria criteria = Db.Session.CreateCriteria(typeof(TbBstUser));
				IList<TbBstUser> relist = criteria.List<TbBstUser>();
				return relist;
			}
			catch (System.Exception ex)
			{
				WELVIVO.Framework.MSException.MSEx.DealErr(ex, "查询");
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
		public static ResultModel Insert(TbBstUser info, object userid, bool isLog)
		{
			ResultModel RM = new ResultModel();
			try
			{
				if (isLog == true)
				{
					AppLog appLog = new AppLog();
					appLog.UserId = Convert.ToString(userid);
					appLog.Id = System.Guid.NewGuid().ToString();
					appLog.LogContent = "新建";
					appLog.LogObject = "TB_BST_USER";
					appLog.LogType = "操作日志";
					appLog.Opratetime = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
					// The key returned by TransInsert is stored directly in FiledKey; if an
					// exception occurs, the catch resets it to empty.
					RM.FiledKey = Convert.ToString(Db.TransInsert(info, appLog));
				}
				else
				{
					// The unlogged path stores the returned key the same way.
					object errorKey = Db.TransInsert(info);
					RM.FiledKey = Convert.ToString(errorKey);
				}

				RM.ErrorCode = 0;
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
		public static ResultModel Update(TbBstUser info, object userid, bool isLog)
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
					appLog.LogObject = "TB_BST_USER";
					appLog.LogType = "操作日志";
					appLog.Opratetime = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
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
        /// 查询用户名是否重复
        /// </summary>
        /// <param name="PhoneNo"></param>
        /// <returns></returns>
        public static int SelectUser(string PhoneNo)
        {
            // Counts every row with this phone number, including rows with Deltag 1, because no
            // Deltag condition is applied. The result is 0 only when no row has that phone.
            string strSql = "select count(*) from TB_BST_USER where PHONE_NO = :PHONE_NO";
            OracleParameter[] parameter = 
            {
                new OracleParameter(":PHONE_NO",PhoneNo)
            };
            // The scalar result from OrclHelper is turned into an int with Convert.ToInt32.
            int count = Convert.ToInt32(OrclHelper.ExecuteScalar(strSql, parameter));
            return count;
        }

        /// <summary>
        /// 用户登录
        /// </summary>
        /// <param name="phoneon"></param>
        /// <param name="password"></param>
        /// <returns></returns>
        public static string UserLogin(string phoneon, string password)
        {
            // Phone and password must both match. coalesce turns a null deltag into 0, so only
            // rows whose deltag is exactly 1 are excluded.
            string strSql = "select user_id from tb_bst_user where phone_no = :phoneon and pass_word = :password and coalesce(deltag, 0) <> 1 ";
            OracleParameter[] parameter = 
                {
                    new OracleParameter(":phoneon",phoneon),
                new OracleParameter(":password",password)
                };
            // The scalar is the user_id of the matching row and is returned as-is, despite the
            // variable being named count.
            string count = OrclHelper.ExecuteScalar(strSql, parameter);
            return count;
        }

        /// <summary>
        /// 更新登录时间
        /// </summary>
        /// <param name="uid"></param>
        public static void Updatetime(string uid)
        {
            // The timestamp comes from the application's clock through DateTime.Now, not from the
            // database.
            string strSql = "update tb_bst_user set last_login_date = :lastlogintime where user_id = :userid";
            OracleParameter[] parameter = 
            {
                new OracleParameter(":lastlogintime",DateTime.Now),
                new OracleParameter(":userid",uid)
            };
            OrclHelper.ExecuteOracle(strSql, parameter);
        }

        /// <summary>
        /// 平台坐席登录
        /// </summary>
        /// <returns></returns>
        public static string ISExist(string phone,string pass)
        {

            // Uses the same phone, password and deltag filter as UserLogin but selects all
            // columns. The method returns whatever ExecuteScalar yields for that query, converted
            // with ToString.
            string strSql = 
                "select * from TB_BST_USER where phone_no = :phone and pass_word = :pass and coalesce(deltag, 0) <> 1";
            OracleParameter[] parameter =
                    {
                        new OracleParameter(":phone",phone),
                        new OracleParameter(":pass",pass)
                    };
            string count = OrclHelper.ExecuteScalar(strSql, parameter).ToString();
            return count;
        }

        /// <summary>
        /// 修改密码
        /// </summary>
        /// <param name="pass"></param>
        /// <param name="uid"></param>
        /// <returns></returns>
        public static int ModefiyPass(string pass,string uid)
        {
            // Overwrites pass_word for the given user_id with the value exactly as passed. There
            // is no deltag check, so users marked deleted are also changed.
            string strSql = "update TB_BST_USER set pass_word = :pass where user_id =:uids";
            OracleParameter[] parameter =
                    {
                        new OracleParameter(":pass",pass),
            new OracleParameter(":uids",uid)
                    };
            // The integer returned by ExecuteOracle is passed straight back to the caller.
            int count = OrclHelper.ExecuteOracle(strSql, parameter);
            return count;
        }
	}
}
