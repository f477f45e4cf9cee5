/*
 * Handles login lookup and static create, load, list, update and delete operations for EntUser
 * entities over the shared Db helper and its NHibernate session. Login runs a criteria query on
 * enabled flag, login name and password, and returns either the first matching UserId or an
 * integer code, so its object result has to be inspected by the caller. The write methods follow
 * the same pattern as the other data classes: Delete loads by key first, and each write optionally
 * sends an AppLog record tagged ENT_USER in the same Db.Trans* call, with results and failures
 * reported through ResultModel.
 */
using System;
using System.Collections.Generic;
using NHibernate;
using NHibernate.Criterion;
using WELVIVO.Framework.AuthEntity;
using WELVIVO.Framework.AuthUtility;
using WELVIVO.Framework.MSException;


namespace WELVIVO.Framework.AuthDAL
{
    public  class EntUserDAL
    {
        /// <summary>
        /// 用户登陆
        /// </summary>
        public static object Login(object userloginname,object pwd)
        {
            Int32 iRecordCount = 0;

            try
            {
                ICriteria objCriteria = Db.Session.CreateCriteria(typeof(EntUser));
                
                // Only users whose Enabled equals the string "1" can log in.
                objCriteria.Add(Restrictions.Eq("Enabled", "1"));
                // Equality on UserLoginname uses whatever value the caller passes, without
                // trimming or converting it.
                objCriteria.Add(Restrictions.Eq("UserLoginname", userloginname));
                // The password is matched by plain equality on UserPassword, so pwd must be in
                // exactly the form that is stored.
                objCriteria.Add(Restrictions.Eq("UserPassword", pwd));

                IList<EntUser> lst = objCriteria.List<EntUser>();
                // The match count decides between a user id and the miss code below.
                iRecordCount = lst.Count;

                if (iRecordCount > 0)
                {
                    // With several matches, the first row's UserId is returned; no ordering is
                    // set, so which row comes first is up to the database.
                    return lst[0].UserId;
                }
                else
                {
                    // No matching enabled user returns the boxed int -9993, so the object result
                    // is either a UserId or this code.
                    return -9993;
                }
                
            }
            catch (Exception ex)
            {
                MSEx.DealErr(ex, "用户登陆");
                // A query failure returns -9999 after MSEx.DealErr, distinct from the -9993 for no
                // match.
                return -9999;
            }

        }

        /// <summary>
        /// 删除
        /// </summary>
        public static ResultModel Delete(Object id,object userid,bool isLog)
        {
            ResultModel objResultModel = new ResultModel();
            try
            {


                // Delete loads the user first so that TransDelete is given an entity.
                EntUser info = Load(id);

                //事物中的操作
                if (isLog) //需要记录日志
                {
                    //日志介入
                    AppLog objLog = new AppLog();
                    // A null userid is logged as an empty string.
                    objLog.UserId = Convert.ToString(userid);
                    objLog.Id = Guid.NewGuid().ToString();
                    objLog.LogContent = "删除";
                    objLog.LogObject ="ENT_USER";
                    objLog.LogType = "操作日志";
                    objLog.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    // The log record is passed together with the user to TransDelete.
                    Db.TransDelete(info, objLog);
                }
                else
                {
                    Db.TransDelete(info);
                }
                objResultModel.ErrorCode = 0;
                // The caller's id is echoed in FiledKey on success and on failure.
                objResultModel.FiledKey = Convert.ToString(id);
                objResultModel.ISSucceed = true;


                return objResultModel;
            }
            catch (Exception ex)
            {
                // -9994 marks a failed delete.
                objResultModel.ErrorCode = -9994;
                objResultModel.FiledKey = Convert.ToString(id);
                objResultModel.ISSucceed = false;
                MSEx.DealErr(ex, "实体类的删除操作");
                return objResultModel;
            }
        }

        /// <summary>
        /// 加载实体
        /// </summary>
        public static EntUser Load(object userid)
        {
            // The parameter is the user's key; it goes straight to GetModel with no exception
            // handling.
            return Db.GetModel<EntUser>(userid);
        }

        /// <summary>
        /// 查询
        /// </summary>
        public static IList<EntUser> SelectList()
        {
            try
            {
                ICriteria objCriteria = Db.Session.CreateCriteria(typeof(EntUser));
                
                // Only users whose Enabled equals the string "1" are listed.
                objCriteria.Add(Restrictions.Eq("Enabled", "1"));

                IList<EntUser> lst = objCriteria.List<EntUser>();
                return lst;
            }
            catch (Exception ex)
            {
                MSEx.DealErr(ex, "查询");
                // On failure the list is null rather than empty.
                return null;
            }
        }

        /// <summary>
        /// 插入语句
        /// </summary>
        public static ResultModel Insert(EntUser info, object userid, bool isLog)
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
                    objLog.LogObject = "ENT_USER";
                    objLog.LogType = "操作日志";
                    objLog.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

                    // The value TransInsert returns is used as the new user's key.
                    newInfoId = Db.TransInsert(info, objLog);

                }
                else
                {
                    newInfoId = Db.TransInsert(info);
                }

                objResultModel.ErrorCode = 0;
                // The new key is returned as text; null becomes "".
                objResultModel.FiledKey = Convert.ToString(newInfoId);
                objResultModel.ISSucceed = true;
                return objResultModel;
            }
            catch (Exception ex)
            {
                // A failed insert returns -9998 and an empty key.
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
        public static ResultModel Update(EntUser info, object userid, bool isLog)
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
                    objLog.LogObject = "ENT_USER";
                    objLog.LogType = "操作日志";
                    objLog.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

                    // The user object is updated as passed, with no reload beforehand.
                    Db.TransUpdate(info, objLog);
                }
                else
                {
                    Db.TransUpdate(info);
                }

                objResultModel.ErrorCode = 0;
                // Update reports no key.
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
