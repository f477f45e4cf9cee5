/*
 * Gives static create, read, update and delete calls for TbBstAppeal entities through the Db
 * helper, plus two direct Oracle SQL calls on the TB_BST_APPEAL table through OrclHelper. Delete
 * behaves differently depending on isLog. With logging it marks the record with Deltag 1 and
 * Deltime and saves it by update, keeping the row. Without logging it removes the row.
 * GetInfoByPhone reads only rows with DELTAG '0', so rows marked by Delete drop out of it, while
 * SelectList applies no filter and still returns them. updateView stamps ISVIEW and VIEWTIME on
 * rows matching a phone and PSD pair.
 */
using System;
using System.Collections;
using NHibernate;
using NHibernate.Criterion;
using System.Data;
using System.Data.SqlClient;
using System.Data.OracleClient;
using WELVIVO.Framework.MSException;
using WELVIVO.Framework.AuthUtility;
using WELVIVO.Framework.AuthEntity;
using WELVIVO.JWBST.JWBSTEntity;

namespace WELVIVO.JWBST.JWBSTDAL
{
    /// <summary>
    /// 实体类TbBstAppeal 数据访问层
    /// </summary>
    public class TbBstAppealDAL
	{
		/// <summary>
		///根据主键删除一条数据
		/// </summary>
		public static ResultModel Delete(object id, object userid, bool isLog)
		{
		    // The entity is loaded by key before either branch, so both the logical and the
		    // physical delete act on that loaded instance. An exception from the load is caught
		    // below as -9994.
		    ResultModel rtn = new ResultModel();
		    try
		    {
                WELVIVO.JWBST.JWBSTEntity.TbBstAppeal entity = Load(id);
		        if (isLog)
		        {
                    #region 日志
                    AppLog log = new WELVIVO.Framework.AuthEntity.AppLog();
                    // A null userid becomes an empty string here, so the log entry is still
                    // created.
                    log.UserId = Convert.ToString(userid);
                    log.Id = Guid.NewGuid().ToString();
                    log.LogContent = "删除";
                    log.LogObject = "TB_BST_APPEAL";
                    log.LogType = "操作日志";
                    // The log time is local 24-hour "yyyy-MM-dd HH:mm:ss" text.
                    log.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    // With logging on, deletion is only a mark: Deltag becomes 1 and Deltime the
                    // current time. The row remains in the table and is saved through TransUpdate
                    // together with the log.
                    entity.Deltag = 1;//1 删除
                    entity.Deltime = DateTime.Now;
                    Db.TransUpdate<WELVIVO.JWBST.JWBSTEntity.TbBstAppeal, WELVIVO.Framework.AuthEntity.AppLog >(entity, log);

                    #endregion
		        }
		        else
		        {
		            // Without logging, the row is physically removed, so isLog decides between
		            // keeping a marked row and erasing it.
		            Db.TransDelete<WELVIVO.JWBST.JWBSTEntity.TbBstAppeal>(entity);
		        }
		        rtn.ErrorCode = 0;
		        // FiledKey echoes the requested key on both outcomes.
		        rtn.FiledKey = Convert.ToString(id);
		        rtn.ISSucceed = true;
		        return rtn;
		    }
		    catch (Exception ex)
		    {
		        rtn.ErrorCode = -9994;
		        rtn.FiledKey = Convert.ToString(id);
		        rtn.ISSucceed = false;
                MSEx.DealErr(ex, "实体类的删除操作");
		        return rtn;
		    }
		}
		/// <summary>
		///根据主键获取一条数据
		/// </summary>
		public static WELVIVO.JWBST.JWBSTEntity.TbBstAppeal Load(object id)
		{
		    // Exceptions from Db.GetModel are not caught inside Load.
		    return Db.GetModel<WELVIVO.JWBST.JWBSTEntity.TbBstAppeal>(id); 

		}
		/// <summary>
		///获取全部数据
		/// </summary>
		public static System.Collections.Generic.IList<WELVIVO.JWBST.JWBSTEntity.TbBstAppeal> SelectList()
		{
		    try
		    {
                ICriteria ctr = Db.Session.CreateCriteria(typeof(WELVIVO.JWBST.JWBSTEntity.TbBstAppeal));
		        
                // No criterion is added, so the list contains every record, including those Delete
                // has marked with Deltag 1.
                System.Collections.Generic.IList<WELVIVO.JWBST.JWBSTEntity.TbBstAppeal> list = ctr.List<WELVIVO.JWBST.JWBSTEntity.TbBstAppeal>();

		        return list ;
		    }
		    catch (Exception ex)
		    {
                MSEx.DealErr(ex, "查询");
		        // Null means the query failed, unlike an empty list, which means no rows exist.
		        return null;
		    }
		    finally
		    {
		    }
		}
		/// <summary>
		///插入一条数据
		/// </summary>
		public static ResultModel Insert(WELVIVO.JWBST.JWBSTEntity.TbBstAppeal info, object userid, bool isLog)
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
                    log.LogObject = "TB_BST_APPEAL";
                    log.LogType = "操作日志";
                    log.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    // The value returned by TransInsert becomes the text key in FiledKey.
                    object id = Db.TransInsert<WELVIVO.JWBST.JWBSTEntity.TbBstAppeal, WELVIVO.Framework.AuthEntity.AppLog>(info, log);
                    #endregion
                    rtn.ErrorCode = 0;
                    rtn.FiledKey = Convert.ToString(id);
                    rtn.ISSucceed = true;
		        }
		        else
		        {
                    object id = Db.TransInsert<WELVIVO.JWBST.JWBSTEntity.TbBstAppeal>(info);
                    rtn.ErrorCode = 0;
                    rtn.FiledKey = Convert.ToString(id);
                    rtn.ISSucceed = true;
		        }
		        return rtn;
		    }
		    catch (Exception ex)
		    {
		        rtn.ErrorCode = -9998;
		        // A failed insert reports an empty FiledKey.
		        rtn.FiledKey = "";
		        rtn.ISSucceed = false;
                MSEx.DealErr(ex, "实体类的插入操作");
		        return rtn;
		    }

		}
		/// <summary>
		///根据主键修改一条数据
		/// </summary>
		public static ResultModel Update(WELVIVO.JWBST.JWBSTEntity.TbBstAppeal info, object userid, bool isLog)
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
                    log.LogObject = "TB_BST_APPEAL";
                    log.LogType = "操作日志";
                    log.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    Db.TransUpdate<WELVIVO.JWBST.JWBSTEntity.TbBstAppeal, WELVIVO.Framework.AuthEntity.AppLog >(info, log);
                    #endregion
		            rtn.ErrorCode = 0;
		            // A successful update also leaves FiledKey empty.
		            rtn.FiledKey = "";
		            rtn.ISSucceed = true;
		        }
		        else
		        {
                    Db.TransUpdate<WELVIVO.JWBST.JWBSTEntity.TbBstAppeal >(info);
                    rtn.ErrorCode = 0;
                    rtn.FiledKey = "";
                    rtn.ISSucceed = true;
		        }
		        return rtn;
		    }
		    catch (Exception ex)
		    {
		        rtn.ErrorCode = -9997;
		        rtn.FiledKey = "";
		        rtn.ISSucceed = false;
                MSEx.DealErr(ex, "实体类的修改操作");
		        return rtn;
		    }
		}
        /// <summary>
        /// 修改阅读状态
        /// </summary>
        /// <param name="phone">手机号码</param>
        /// <param name="pass">密码</param>
        public static void updateView(string phone, string pass)
        {
            // The update binds phone, password and time as Oracle parameters rather than splicing
            // them into the SQL. It marks every row whose PHONE and PSD both match, which may be
            // zero, one or several rows, and the method reports no row count.
            string updateSql = @"update TB_BST_APPEAL set ISVIEW ='1',VIEWTIME = :VIEWTIME where PHONE = :phone and PSD =:pass";
            OracleParameter[] paramters = new OracleParameter[]
            {
               new OracleParameter(":phone", phone),
               new OracleParameter(":pass", pass),
               new OracleParameter(":VIEWTIME", OracleType.DateTime),
            };
            // The VIEWTIME parameter is declared with only its type, so its value is set here by
            // array position. Index 2 is the third entry, so reordering the array would attach the
            // timestamp to a different parameter.
            paramters[2].Value = DateTime.Now;
            OrclHelper.ExecuteOracle(updateSql, paramters);
        }

        /// <summary>
        /// 根据手机号码查询附加信息
        /// </summary>
        /// <param name="phone">手机号码</param>
        /// <returns>表数据</returns>
        public static DataTable GetInfoByPhone(string phone)
        {
            // Only rows not marked deleted (DELTAG '0') and with SOURCE '3' are returned, limited
            // to the eight listed columns, which callers read by these names.
            string querySql = @"select ID,NAME,PHONE,EMAIL,ADDRESS,POLICE,CONTENT,CREATEDATE from TB_BST_APPEAL where PHONE = :phone and DELTAG = '0' and SOURCE = '3'";
            OracleParameter[] paramters = new OracleParameter[]
            {
               new OracleParameter(":phone", phone),
            };
            DataTable dt = new DataTable();
            // The table returned to the caller is the one OrclHelper.GetDT produces for the bound
            // phone value.
            dt = OrclHelper.GetDT(querySql, paramters);
            return dt;
        }
    }
}
