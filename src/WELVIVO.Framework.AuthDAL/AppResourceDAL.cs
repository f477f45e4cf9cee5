/*
 * Gives static create, load, list, update and delete access to AppResource entities through the
 * shared Db helper, plus a DataTable listing built through QueryByPage. Delete loads the entity by
 * key, and each write either sends the entity alone to a Db.Trans* call or sends it with an AppLog
 * record tagged APP_RESOURCE. SelectList goes through an NHibernate criteria query, whereas
 * SelectAllForDataTable builds a SQL where-clause with SqlConditionList and reads the APP_RESOURCE
 * table directly. All methods handle errors the same way, passing the exception to MSEx.DealErr
 * and returning a failure ResultModel, or null for the queries.
 */
using System;
using System.Collections.Generic;
using System.Data;
using NHibernate;
using NHibernate.Criterion;
using WELVIVO.Framework.AuthEntity;
using WELVIVO.Framework.AuthUtility;
using WELVIVO.Framework.MSException;


namespace WELVIVO.Framework.AuthDAL
{
    public  class AppResourceDAL
    {

        /// <summary>
        /// 删除
        /// </summary>
        public static ResultModel Delete(Object resid, object userid, bool isLog)
        {
            ResultModel objResultModel = new ResultModel();
            try
            {


                // The entity is loaded first because TransDelete is given an object, not a key.
                AppResource info = Load(resid);

                //事物中的操作
                if (isLog) //需要记录日志
                {
                    //日志介入
                    AppLog objLog = new AppLog();
                    // Convert.ToString turns a null userid into an empty string.
                    objLog.UserId = Convert.ToString(userid);
                    objLog.Id = Guid.NewGuid().ToString();
                    objLog.LogContent = "删除";
                    objLog.LogObject ="APP_RESOURCE";
                    objLog.LogType = "操作日志";
                    objLog.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    // The log record travels in the same TransDelete call as the resource it
                    // describes.
                    Db.TransDelete(info, objLog);
                }
                else
                {
                    Db.TransDelete(info);
                }
                objResultModel.ErrorCode = 0;
                // FiledKey echoes the caller's resid on both the success path and the failure
                // path.
                objResultModel.FiledKey = Convert.ToString(resid);
                objResultModel.ISSucceed = true;


                return objResultModel;
            }
            catch (Exception ex)
            {
                // -9994 is the delete failure code.
                objResultModel.ErrorCode = -9994;
                objResultModel.FiledKey = Convert.ToString(resid);
                objResultModel.ISSucceed = false;
                // The exception stops at MSEx.DealErr; the caller only sees ISSucceed false.
                MSEx.DealErr(ex, "实体类的删除操作");
                return objResultModel;
            }
        }

        /// <summary>
        /// 加载实体
        /// </summary>
        public static AppResource Load(object resid)
        {
            // This passes the key straight to GetModel and has no catch of its own.
            return Db.GetModel<AppResource>(resid);
        }

        /// <summary>
        /// 查询
        /// </summary>
        public static IList<AppResource> SelectList()
        {
            try
            {
                ICriteria objCriteria = Db.Session.CreateCriteria(typeof(AppResource));

                // The property-level filter keeps only resources whose Enabled equals the string
                // "1".
                objCriteria.Add(Restrictions.Eq("Enabled", "1"));

                IList<AppResource> lst = objCriteria.List<AppResource>();
                return lst;
            }
            catch (Exception ex)
            {
                MSEx.DealErr(ex, "查询");
                // On failure the result is null rather than an empty list.
                return null;
            }
        }

        /// <summary>
        /// 查询所有 没有分页
        /// 为了 菜单管理不用分页
        /// </summary>
        public static DataTable SelectAllForDataTable()
        {

            try
            {
                // The condition list ends up as the where text that ToSql passes to
                // GetRecordByPage.
                SqlConditionList sqllist = new SqlConditionList();

                QueryByPage Querypage = new QueryByPage();
                // This is the same enabled filter as in SelectList, but it is written against the
                // ENABLED column name, because the query runs as SQL and not through the entity
                // mapping.
                sqllist.AddLogic(new SqlConditionList.SqlCondition(SqlCompareOper.Equal, "ENABLED", "1"), SqlLogicOper.And);

                // Only page 1 is requested, and the rows come back ordered by RES_ORDER ascending
                // with RES_ID as the key column.
                DataSet aaa = Querypage.GetRecordByPage(
                    "*", //字段名
                    sqllist.ToSql(),//where条件
                    "RES_ORDER",//排序字段名，支持多组排序"ID,CZBM"
                    0, //清除字段 （可以为空）
                    1, //页码
                    "APP_RESOURCE", //表名
                    "RES_ID", //主键字段
                    "ASC"); //排序方式
                // Only the first table of the returned DataSet is used; any other tables are
                // ignored.
                return aaa.Tables[0];
            }
            catch (Exception ex)
            {
                MSEx.DealErr(ex, "查询");
                // Failures return null, so callers must check before reading rows.
                return null;
            }
        }
        /// <summary>
        /// 插入语句
        /// </summary>
        public static ResultModel Insert(AppResource info, object userid, bool isLog)
        {
            ResultModel objResultModel = new ResultModel();
            try
            {
                object newInfoId;


                //事物中的操作
                if (isLog) //需要记录日志
                {
                    //日志介入            
                    AppLog objLog = new AppLog();
                    objLog.UserId = Convert.ToString(userid);
                    objLog.Id = Guid.NewGuid().ToString();
                    objLog.LogContent = "新建";
                    objLog.LogObject = "APP_RESOURCE";
                    objLog.LogType = "操作日志";
                    objLog.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

                    // newInfoId receives whatever TransInsert returns as the new key.
                    newInfoId = Db.TransInsert(info, objLog);

                }
                else
                {
                    newInfoId = Db.TransInsert(info);
                }

                objResultModel.ErrorCode = 0;
                // The key is converted to text; null becomes "".
                objResultModel.FiledKey = Convert.ToString(newInfoId);
                objResultModel.ISSucceed = true;
                return objResultModel;
            }
            catch (Exception ex)
            {
                // A failed insert returns -9998 with no key.
                objResultModel.ErrorCode = -9998;
                objResultModel.FiledKey = "";
                objResultModel.ISSucceed = false;
                MSEx.DealErr(ex, "实体类的插入操作");
                return objResultModel;
            }
        }
        /// <summary>
        /// 修改语句
        /// </summary>
        public static ResultModel Update(AppResource info, object userid, bool isLog)
        {
            ResultModel objResultModel = new ResultModel();
            try
            {

                //事物中的操作
                if (isLog) //需要记录日志
                {
                    //日志介入
                    AppLog objLog = new AppLog();
                    objLog.UserId = Convert.ToString(userid);
                    objLog.Id = Guid.NewGuid().ToString();
                    objLog.LogContent = "修改";
                    objLog.LogObject = "APP_RESOURCE";
                    objLog.LogType = "操作日志";
                    objLog.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

                    // No Load happens before the update; the given object is used as passed.
                    Db.TransUpdate(info, objLog);
                }
                else
                {
                    Db.TransUpdate(info);
                }

                objResultModel.ErrorCode = 0;
                // Update leaves FiledKey empty on success.
                objResultModel.FiledKey = "";
                objResultModel.ISSucceed = true;
                return objResultModel;
            }
            catch (Exception ex)
            {
                // -9997 marks a failed update.
                objResultModel.ErrorCode = -9997;
                objResultModel.FiledKey = "";
                objResultModel.ISSucceed = false;
                MSEx.DealErr(ex, "实体类的修改操作");
                return objResultModel;
            }
        }
    }
}
