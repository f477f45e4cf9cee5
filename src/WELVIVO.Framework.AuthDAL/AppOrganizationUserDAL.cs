/*
 * Manages AppOrganizationUser records and the account checks built on them: resolving the
 * configured area, verifying credentials, logging in by certificate identifiers, changing or
 * resetting passwords, and the usual create, read, update and delete calls. The two login methods
 * build condition lists with SqlConditionList, run them through QueryByPage against the
 * V_APP_ORGANIZATION_USER view, and return the first APPUSER_ID found. The password methods load
 * the user through Load, replace UserPassword, and save through Db.TransUpdate, optionally with an
 * AppLog row. Most methods report failure through return values (null, -9999 or a ResultModel
 * code) rather than exceptions; GetAreaID has no catch of its own.
 */
using System;
using System.Collections.Generic;
using WELVIVO.Framework.AuthUtility;
using System.Data;
using System.Data.SqlClient;
using WELVIVO.Framework.AuthEntity;
using WELVIVO.Framework.MSException;
namespace WELVIVO.Framework.AuthDAL {
    public class AppOrganizationUserDAL {
        // <summary>
        // 获取区域的ID
        // </summary>
        public static string GetAreaID() {
            string strResults = string.Empty;
            // The AREA_CODE app setting must exist, because ToString is called on it directly and
            // a missing key would throw here; GetAreaID has no try block to catch that.
            string AREA_CODE = System.Configuration.ConfigurationManager.AppSettings["AREA_CODE"].ToString();
            var appAreaCri = Db.Session.CreateCriteria(typeof(AppArea));
            // Only enabled areas are considered, compared against the string "1".
            appAreaCri.Add(NHibernate.Criterion.Restrictions.Eq("Enabled", "1"));
            // With a configured code the first matching enabled area's AreaId is returned; with an
            // empty code the method returns null without querying.
            if (!string.IsNullOrEmpty(AREA_CODE)) {
                appAreaCri.Add(NHibernate.Criterion.Restrictions.Eq("AreaCode", AREA_CODE));
                var appAreaList = appAreaCri.List<AppArea>();
                if (appAreaList != null && appAreaList.Count > 0) {
                    return appAreaList[0].AreaId;
                }
            } else {
                return null;
            }
            // Reached only when a code is configured but no enabled area matches it, giving an
            // empty string rather than null.
            return strResults;
        }

        // <summary>
        // 验证用户名和登陆密码
        // </summary>
        // <param name="userloginname">用户名</param>
        // <param name="pwd">登陆密码</param>
        // <returns>用户ID的String型</returns>
        public static object Login(object userloginname, object pwd) {
            // Returns three kinds of value that callers must tell apart: the matching APPUSER_ID,
            // null when no row matches, and the integer -9999 when an exception occurred.
            try {
                DataTable userTable = new DataTable();
                QueryByPage pageView = new QueryByPage();
                SqlConditionList SCLsearch = new SqlConditionList();
                // The same input is matched against both the USER_SFZH column and the
                // USER_LOGINNAME column, so either value can be used as the login name.
                SCLsearch.AddLogic(new SqlConditionList.SqlCondition(SqlCompareOper.OPER_EQUAL, "USER_SFZH", userloginname), SqlLogicOper.LOG_OR);
                SCLsearch.AddLogic(new SqlConditionList.SqlCondition(SqlCompareOper.OPER_EQUAL, "USER_LOGINNAME", userloginname), SqlLogicOper.LOG_OR);
                SCLsearch.AddLogic(new SqlConditionList.SqlCondition(SqlCompareOper.OPER_EQUAL, "USER_PASSWORD", pwd), SqlLogicOper.LOG_AND);
                // Disabled users are excluded by requiring ENABLED to equal "1".
                SCLsearch.AddLogic(new SqlConditionList.SqlCondition(SqlCompareOper.OPER_EQUAL, "ENABLED", "1"), SqlLogicOper.LOG_AND);
                // The query reads from the V_APP_ORGANIZATION_USER view keyed on APPUSER_ID, and
                // the first table of the returned DataSet holds the rows.
                userTable = pageView.GetRecordByPage("*", SCLsearch.ToSql(), "", 1, 1, "V_APP_ORGANIZATION_USER", "APPUSER_ID", "").Tables[0];
                if (userTable != null && userTable.Rows.Count > 0) {
                    // Only the first row is used; its APPUSER_ID is returned as a raw object, not
                    // as a string.
                    return userTable.Rows[0]["APPUSER_ID"]; ;
                } else {
                    return null;
                }
            } catch (Exception ex) {
                MSEx.DealErr(ex, "用户登录");
                // The exception goes to MSEx.DealErr and -9999 is returned in place of a user id.
                return -9999;
            } finally {

            }

        }

        // <summary>
        // 根据数字证书载入用户
        // </summary>
        // <param name="userSFZH">用户的身份证号</param>
        // <param name="userJH">用户的警号号码</param>
        // <returns>用户ID的String型</returns>
        public static object LoginByCertificate(object userSFZH,object userJH) {
            // Identifies a user by certificate fields alone, with no password condition; return
            // values follow Login: an id, null, or -9999 after an exception.
            try {
                DataTable userTable = new DataTable();
                QueryByPage pageView = new QueryByPage();
                SqlConditionList SCLsearch = new SqlConditionList();
                // The casts to string mean both arguments must be null or strings; any other type
                // throws InvalidCastException, which the catch turns into -9999.
                if (string.IsNullOrEmpty((string)userSFZH) && string.IsNullOrEmpty((string)userJH))
                    return null;
                // Each identifier adds a condition only when present: USER_SFZH for the first and
                // USER_LOGINNAME for the second.
                if (!string.IsNullOrEmpty((string)userSFZH))
                    SCLsearch.AddLogic(new SqlConditionList.SqlCondition(SqlCompareOper.OPER_EQUAL, "USER_SFZH", userSFZH), SqlLogicOper.LOG_OR);
                if (!string.IsNullOrEmpty((string)userJH))
                    SCLsearch.AddLogic(new SqlConditionList.SqlCondition(SqlCompareOper.OPER_EQUAL, "USER_LOGINNAME", userJH), SqlLogicOper.LOG_OR);
                SCLsearch.AddLogic(new SqlConditionList.SqlCondition(SqlCompareOper.OPER_EQUAL, "ENABLED", "1"), SqlLogicOper.LOG_AND);
                userTable = pageView.GetRecordByPage("*", SCLsearch.ToSql(), "", 1, 1, "V_APP_ORGANIZATION_USER", "APPUSER_ID", "").Tables[0];
                if (userTable != null && userTable.Rows.Count > 0) {
                    return userTable.Rows[0]["APPUSER_ID"]; ;
                } else {
                    return null;
                }
            } catch (Exception ex) {
                MSEx.DealErr(ex, "用户数字登陆");
                return -9999;
            } finally {

            }

        }

        // <summary>
        // 密码的修改
        // </summary>
        // <param name="userid">要修改密码的用户ID</param>
        // <param name="oldPWD">要修改密码的用户的老密码</param>
        // <param name="newPWD">要修改密码的用户的新密码</param>
        // <param name="isLog">是否需要保存日志</param>
        // <returns>ResultModel对象</returns>
        public static ResultModel PWDEdit(object userid, string oldPWD, string newPWD, bool isLog) {
            // Codes returned: 0 on success, -9992 when the old password does not match, -9988 when
            // no user has this id, and -9999 when an exception occurs.
            ResultModel results = new ResultModel();
            try {
                AppOrganizationUser pwdInfo = new AppOrganizationUser();
                // The user is loaded by id so the stored password can be checked and the same
                // entity saved back.
                pwdInfo = Load(userid);
                if (pwdInfo != null) {
                    // The stored password is compared directly with the supplied old password as
                    // plain strings; on a mismatch nothing is saved.
                    if (pwdInfo.UserPassword != oldPWD) {
                        results.ErrorCode = -9992;
                        results.FiledKey = "";
                        results.ISSucceed = false;
                        return results;
                    } else {
                        if (isLog) {
                            AppLog log = new AppLog();
                            // The log row records the id of the user whose password changed, since
                            // no separate operator id is passed in.
                            log.UserId = Convert.ToString(userid);
                            log.Id = System.Guid.NewGuid().ToString();
                            log.LogContent = "修改密码";
                            log.LogObject = "APP_ORGANIZATION_USER";
                            log.LogType = "操作日志";
                            log.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            // The new password is set on the loaded entity before the combined
                            // save, so the update carries the change.
                            pwdInfo.UserPassword = newPWD;
                            Db.TransUpdate<AppOrganizationUser, AppLog>(pwdInfo, log);
                        } else {
                            pwdInfo.UserPassword = newPWD;
                            Db.TransUpdate<AppOrganizationUser>(pwdInfo);
                        }
                        results.ErrorCode = 0;
                        results.FiledKey = "";
                        results.ISSucceed = true;
                        return results;
                    }

                } else {
                    // An unknown user id yields -9988, yet ISSucceed is set to true here, so
                    // callers must check ErrorCode rather than ISSucceed alone.
                    results.ErrorCode = -9988;
                    results.FiledKey = "";
                    results.ISSucceed = true;
                    return results;
                }


            } catch (Exception ex) {
                results.ErrorCode = -9999;
                results.FiledKey = "";
                results.ISSucceed = false;
                MSEx.DealErr(ex, "修改密码");
                return results;
            }
        }

        // <summary>
        // 初始化密码
        // </summary>
        // <param name="userid">要初始化密码的用户ID</param>
        // <param name="newPWD">要初始化密码的用户的新密码</param>
        // <param name="isLog">是否需要保存日志</param>
        // <returns>ResultModel对象</returns>
        public static ResultModel PWDInit(object userid, string newPWD, bool isLog) {
            // Sets a new password without checking the old one; otherwise it follows PWDEdit, with
            // the same -9988 and -9999 codes and the same log label.
            ResultModel results = new ResultModel();
            try {
                AppOrganizationUser pwdInfo = new AppOrganizationUser();
                pwdInfo = Load(userid);
                if (pwdInfo != null) {
                    if (isLog) {
                        AppLog log = new AppLog();
                        log.UserId = Convert.ToString(userid);
                        log.Id = System.Guid.NewGuid().ToString();
                        log.LogContent = "修改密码";
                        log.LogObject = "APP_ORGANIZATION_USER";
                        log.LogType = "操作日志";
                        log.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        // The password is assigned on the loaded entity before it is saved with
                        // its log row.
                        pwdInfo.UserPassword = newPWD;
                        Db.TransUpdate<AppOrganizationUser, AppLog>(pwdInfo, log);
                    } else {
                        pwdInfo.UserPassword = newPWD;
                        Db.TransUpdate<AppOrganizationUser>(pwdInfo);
                    }
                    results.ErrorCode = 0;
                    results.FiledKey = "";
                    results.ISSucceed = true;
                    return results;
                } else {
                    // A missing user gives -9988 with ISSucceed true, as in PWDEdit.
                    results.ErrorCode = -9988;
                    results.FiledKey = "";
                    results.ISSucceed = true;
                    return results;
                }


            } catch (Exception ex) {
                results.ErrorCode = -9999;
                results.FiledKey = "";
                results.ISSucceed = false;
                MSEx.DealErr(ex, "初始化密码");
                return results;
            }
        }
        // <summary>
        // 删除实体对象
        // <summary>
        // <param name="appuserid">要删除对象的主键值</param>
        // <param name="userid">操作用户的ID</param>
        // <param name="isLog">是否需要保存日志</param>
        // <returns>ResultModel对象</returns>
        public static ResultModel Delete(object appuserid, object userid, bool isLog) {
            ResultModel results = new ResultModel();
            try {
                // The user entity is loaded first because Db.TransDelete takes an object; a
                // failure in either step lands in the catch with -9994.
                var AppOrganizationUser = Load(appuserid);
                if (isLog) {
                    AppLog log = new AppLog();
                    log.UserId = Convert.ToString(userid);
                    log.Id = System.Guid.NewGuid().ToString();
                    log.LogContent = "删除";
                    log.LogObject = "APP_ORGANIZATION_USER";
                    log.LogType = "操作日志";
                    log.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    Db.TransDelete<AppOrganizationUser, AppLog>(AppOrganizationUser, log);
                } else {
                    // Without logging, only the user record is passed to Db.
                    Db.TransDelete<AppOrganizationUser>(AppOrganizationUser);
                }
                results.ErrorCode = 0;
                // The requested key is returned as text in FiledKey on both success and failure.
                results.FiledKey = Convert.ToString(appuserid);
                results.ISSucceed = true;

                return results;
            } catch (Exception ex) {
                results.ErrorCode = -9994;
                results.FiledKey = Convert.ToString(appuserid);
                results.ISSucceed = false;
                MSEx.DealErr(ex, "实体类的删除操作");
                return results;
            }
        }
        // <summary>
        // 载入实体对象
        // <summary>
        // <param name="appuserid">要载入对象的主键值</param>
        // <returns>AppOrganizationUser对象</returns>
        public static AppOrganizationUser Load(object appuserid) {
            // Primary-key lookup through Db.GetModel; the password methods and Delete all rely on
            // it.
            return Db.GetModel<AppOrganizationUser>(appuserid);
        }
        // <summary>
        // 查询
        // <summary>
        // <returns> IList<AppOrganizationUser></returns>
        public static IList<AppOrganizationUser> SelectList() {
            try {
                var criteria = Db.Session.CreateCriteria(typeof(AppOrganizationUser));
                // Only users whose Enabled property is "1" are listed.
                criteria.Add(NHibernate.Criterion.Restrictions.Eq("Enabled", "1"));
                var dataList = criteria.List<AppOrganizationUser>();

                return dataList;
            } catch (Exception ex) {
                MSEx.DealErr(ex, "查询");
                // Null signals a query error, distinct from an empty list.
                return null;
            } finally {

            }
        }
        // <summary>
        // 插入操作
        // <summary>
        // <param name="info">实体对象</param>
        // <param name="userid">操作用户的ID</param>
        // <param name="isLog">是否需要保存日志</param>
        // <returns>实全体类的插入操作</returns>
        public static ResultModel Insert(AppOrganizationUser info, object userid, bool isLog) {
            ResultModel results = new ResultModel();
            try {
                // Receives the value returned by Db.TransInsert, which is reported as FiledKey.
                object reslut;
                if (isLog) {
                    AppLog log = new AppLog();
                    log.UserId = Convert.ToString(userid);
                    log.Id = System.Guid.NewGuid().ToString();
                    log.LogContent = "新建";
                    log.LogObject = "APP_ORGANIZATION_USER";
                    log.LogType = "操作日志";
                    log.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    reslut = Db.TransInsert<AppOrganizationUser, AppLog>(info, log);
                } else {
                    reslut = Db.TransInsert<AppOrganizationUser>(info);
                }

                results.ErrorCode = 0;
                // Convert.ToString gives an empty string for a null insert result and the text
                // form of any other value.
                results.FiledKey = Convert.ToString(reslut);
                results.ISSucceed = true;
                return results;
            } catch (Exception ex) {
                // -9998 marks a failed insert, with FiledKey empty because no key was produced.
                results.ErrorCode = -9998;
                results.FiledKey = "";
                results.ISSucceed = false;
                MSEx.DealErr(ex, "实体类的插入操作");
                return results;
            }
        }
        // <summary>
        // 修改操作
        // <summary>
        // <param name="info">实体对象</param>
        // <param name="userid">操作用户的ID</param>
        // <param name="isLog">是否需要保存日志</param>
        // <returns>实全体类的修改操作</returns>
        public static ResultModel Update(AppOrganizationUser info, object userid, bool isLog) {
            ResultModel results = new ResultModel();
            try {
                if (isLog) {
                    AppLog log = new AppLog();
                    log.UserId = Convert.ToString(userid);
                    log.Id = System.Guid.NewGuid().ToString();
                    log.LogContent = "修改";
                    log.LogObject = "APP_ORGANIZATION_USER";
                    log.LogType = "操作日志";
                    log.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    // A logged update sends the user entity and its AppLog row to Db in one call.
                    Db.TransUpdate<AppOrganizationUser, AppLog>(info, log);
                } else {
                    Db.TransUpdate<AppOrganizationUser>(info);
                }

                results.ErrorCode = 0;
                results.FiledKey = "";
                results.ISSucceed = true;
                return results;
            } catch (Exception ex) {
                // -9997 marks a failed update; the exception is passed to MSEx.DealErr and not
                // rethrown.
                results.ErrorCode = -9997;
                results.FiledKey = "";
                results.ISSucceed = false;
                MSEx.DealErr(ex, "实体类的修改操作");
                return results;
            }
        }
    }
}
