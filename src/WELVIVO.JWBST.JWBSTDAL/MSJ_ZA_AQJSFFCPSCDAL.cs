/*
 * Reads and writes MsjZaAqjsffcpsc entities through the shared Db helper and NHibernate criteria,
 * and reports each write through a ResultModel instead of throwing. Insert, Update and Delete each
 * take an isLog flag. When it is true, an AppLog record is built and handed to Db along with the
 * entity, and Delete keeps the row, setting Enabled to "0" instead of removing it. SelectList
 * returns only rows whose Enabled is "1", so rows marked this way drop out of it. Exceptions go to
 * MSEx.DealErr and come back as ErrorCode and ISSucceed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using WELVIVO.Framework.MSException;
using WELVIVO.JWBST.JWBSTEntity;
using WELVIVO.Framework.AuthUtility;
using NHibernate;
using NHibernate.Criterion;
using WELVIVO.Framework.AuthEntity;

namespace WELVIVO.JWBST.JWBSTDAL
{
    public class MsjZaAqjsffcpscDAL
    {
        /// <summary>
        /// isLog picks the kind of delete. True keeps the row, marks it with Enabled "0" and writes
        /// a log entry. False removes the row and writes no log. FiledKey echoes jyid on success
        /// and on failure alike.
        /// </summary>
        public static WELVIVO.Framework.AuthUtility.ResultModel Delete(object jyid, object userid, bool isLog)
        {
            WELVIVO.Framework.AuthUtility.ResultModel rtnModel = new ResultModel();

            try
            {
                // Load runs inside the try, so a lookup error is reported as a failed delete. If
                // Load yields null and isLog is true, setting Enabled throws and the call returns
                // failure.
                MsjZaAqjsffcpsc info = Load(jyid);

                if (isLog)
                {
                    AppLog log = new AppLog();
                    log.UserId = Convert.ToString(userid);
                    log.Id = Guid.NewGuid().ToString();
                    log.LogContent = "删除";
                    log.LogObject = "MSJ_ZA_AQJSFFCPSC";
                    log.LogType = "操作日志";
                    // The time is stored as text on a 24-hour clock, so 2:05:09 pm is written as
                    // 14:05:09.
                    log.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

                    // "0" is the value that SelectList filters out.
                    info.Enabled = "0";
                    Db.TransUpdate(info, log);
                }
                else
                {
                    Db.TransDelete(info);
                }

                // 操作成功
                rtnModel.ErrorCode = 0;
                rtnModel.FiledKey = Convert.ToString(jyid);
                rtnModel.ISSucceed = true;
                return rtnModel;
            }
            catch (Exception e)
            {
                // 操作失败
                rtnModel.ErrorCode = -9994;
                // -9994 marks a failed delete. Insert uses -9998 and Update uses -9997, so the
                // code alone shows which operation failed.
                rtnModel.FiledKey = Convert.ToString(jyid);
                rtnModel.ISSucceed = false;
                
                // 异常处理
                MSEx.DealErr(e, "实体类的删除操作");
                return rtnModel;
            }
        }

        public static MsjZaAqjsffcpsc Load(object jyid)
        {
            return Db.GetModel<MsjZaAqjsffcpsc>(jyid);
        }

        public static IList<MsjZaAqjsffcpsc> SelectList()
        {
            try
            {
                ICriteria cri = Db.Session.CreateCriteria(typeof(MsjZaAqjsffcpsc));
                // Only rows with Enabled "1" come back. A Delete with isLog true sets "0", which
                // hides the row here.
                cri.Add(Restrictions.Eq("Enabled", "1"));
                IList<MsjZaAqjsffcpsc> result = cri.List<MsjZaAqjsffcpsc>();
                return result;

            }
            catch (Exception e)
            {
                MSEx.DealErr(e, "查询");
                // Null means the query failed, provided MSEx.DealErr returns. An empty list means
                // no rows matched.
                return null;
            }
            finally
            {
               
            }
        }

        public static ResultModel Insert(MsjZaAqjsffcpsc info, object userid, bool isLog)
        {
            WELVIVO.Framework.AuthUtility.ResultModel rtnModel = new WELVIVO.Framework.AuthUtility.ResultModel();
            try
            {
                object pk;
                if (isLog)
                {
                    AppLog log = new AppLog();
                    log.UserId = Convert.ToString(userid);
                    log.Id = Guid.NewGuid().ToString();
                    log.LogContent = "新建";
                    log.LogObject = "MSJ_ZA_AQJSFFCPSC";
                    log.LogType = "操作日志";
                    log.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

                    pk = Db.TransInsert(info, log);
                }
                else
                {
                    pk = Db.TransInsert(info);
                }

                // 操作成功
                rtnModel.ErrorCode = 0;
                // FiledKey carries the key from Db.TransInsert. Convert.ToString turns a null key
                // into an empty string.
                rtnModel.FiledKey = Convert.ToString(pk);
                rtnModel.ISSucceed = true;
                return rtnModel;
            }
            catch (Exception e)
            {
                // 操作失败
                rtnModel.ErrorCode = -9998;
                rtnModel.FiledKey = "";
                rtnModel.ISSucceed = false;
                
                // 异常处理
                MSEx.DealErr(e, "实体类的插入操作");
                
                return rtnModel;
            }
        }

        public static ResultModel Update(MsjZaAqjsffcpsc info, object userid, bool isLog)
        {
            WELVIVO.Framework.AuthUtility.ResultModel rtnModel = new WELVIVO.Framework.AuthUtility.ResultModel();
            try
            {

                if (isLog)
                {
                    AppLog log = new AppLog();
                    log.UserId = Convert.ToString(userid);
                    log.Id = Guid.NewGuid().ToString();
                    log.LogContent = "修改";
                    log.LogObject = "MSJ_ZA_AQJSFFCPSC";
                    log.LogType = "操作日志";
                    log.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

                    Db.TransUpdate(info, log);
                }
                else
                {
                    Db.TransUpdate(info);
                }
                // 操作成功
                rtnModel.ErrorCode = 0;
                // Unlike Insert and Delete, Update always leaves FiledKey empty, so the caller
                // must already hold the entity's key.
                rtnModel.FiledKey = "";
                rtnModel.ISSucceed = true;
                return rtnModel;
            }
            catch (Exception e)
            {
                // 操作失败
                rtnModel.ErrorCode = -9997;
                rtnModel.FiledKey = "";
                rtnModel.ISSucceed = false;

                // 异常处理
                MSEx.DealErr(e, "实体类的修改操作");
                
                return rtnModel;
            }
        }
    }
}
