/*
 * Data-access helpers for TbBstSmsSend records over the static Db helper and its NHibernate
 * session. Delete, Insert and Update turn every outcome into a ResultModel: 0 on success,
 * otherwise -9994, -9998 or -9997 after MSEx.DealErr has received the exception. With isLog true,
 * each write is paired with a new AppLog row in a single Db call. This class has no Enabled
 * handling. Delete always removes the row, and SelectList returns every stored row unfiltered.
 */
using System;
using System.Collections.Generic;
using WELVIVO.JWBST.JWBSTEntity;
using NHibernate;
using WELVIVO.Framework.AuthUtility;
using NHibernate.Criterion;
using WELVIVO.Framework.MSException;
using WELVIVO.Framework.AuthEntity;

namespace WELVIVO.JWBST.JWBSTDAL
{
    public class TbBstSmsSendDAL
    {
        #region 删除实体
        /// <summary>
        /// 删除指定编号的记录
        /// </summary>
        /// <param name="pkguid">记录编号</param>
        /// <returns></returns>
        public static ResultModel Delete(object pkguid, object userid, bool isLog)
        {
            ResultModel resultmodel = new ResultModel();
            try
            {
                // The record is loaded by key so the delete can act on the entity. With an unknown
                // key, the result depends on how TransDelete treats what Load returns.
                TbBstSmsSend info = Load(pkguid);

                if (isLog)
                {
                    AppLog applog = new AppLog();  //操作日志
                    applog.UserId = Convert.ToString(userid);
                    applog.Id = Guid.NewGuid().ToString();
                    applog.LogContent = "删除";
                    applog.LogObject = "TB_BST_SMS_SEND";
                    applog.LogType = "操作日志";
                    // Written on a 24-hour clock with seconds, e.g. 11 p.m. shows as "23:00:00" at
                    // the end.
                    applog.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

                    // Even with logging on, the row is physically deleted, together with the log
                    // entry.
                    Db.TransDelete<TbBstSmsSend, AppLog>(info, applog);
                }
                else
                {
                    // The unlogged branch runs the same physical delete with no AppLog.
                    Db.TransDelete(info);
                }

                resultmodel.ErrorCode = 0;
                // The caller's key is echoed back, or an empty string if it was null, since
                // Convert.ToString maps null to "".
                resultmodel.FiledKey = Convert.ToString(pkguid);
                resultmodel.ISSucceed = true;
                return resultmodel;
            }
            catch (Exception ex)
            {
                // -9994 marks a failed delete, and the key is still echoed.
                resultmodel.ErrorCode = -9994;
                resultmodel.FiledKey = Convert.ToString(pkguid);
                resultmodel.ISSucceed = false;
                MSEx.DealErr(ex, "实体类的删除操作");
                return resultmodel;
            }
        }
        #endregion

        #region 加载实体类
        /// <summary>
        ///  加载实体类
        /// </summary>
        /// <param name="pkguid"></param>
        /// <returns></returns>
        public static TbBstSmsSend Load(object pkguid)
        {
            // Exceptions from GetModel are not caught here and pass straight to the caller.
            return Db.GetModel<TbBstSmsSend>(pkguid);
        }
        #endregion

       

        #region 信息列表
        /// <summary>
        ///  列表
        /// </summary>
        /// <returns></returns>
        public static IList<TbBstSmsSend> SelectList()
        {
            try
            {
                // No restriction is added, so every row in the table is returned. With many stored
                // messages the whole set is loaded into memory at once.
                ICriteria criteria = Db.Session.CreateCriteria(typeof(TbBstSmsSend));

                IList<TbBstSmsSend> ruleList = criteria.List<TbBstSmsSend>();
                return ruleList;
            }
            catch (Exception ex)
            {
                MSEx.DealErr(ex, "查询");
                // A query failure yields null, not an empty list.
                return null;
            }
            finally
            {

            }
        }
        #endregion

        #region 插入实体

        public static ResultModel Insert(TbBstSmsSend info, object userid, bool isLog)
        {
            ResultModel resultmodel = new ResultModel();
            try
            {
                object key;

                if (isLog)
                {
                    AppLog applog = new AppLog();  //操作日志
                    applog.UserId = Convert.ToString(userid);
                    applog.Id = Guid.NewGuid().ToString();
                    applog.LogContent = "新建";
                    applog.LogObject = "TB_BST_SMS_SEND";
                    applog.LogType = "操作日志";
                    applog.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

                    // The key generated for the new row is returned as FiledKey, and the log entry
                    // goes in the same call.
                    key = Db.TransInsert<TbBstSmsSend, AppLog>(info, applog);
                }
                else
                {
                    key = Db.TransInsert(info);
                }

                resultmodel.ErrorCode = 0;
                resultmodel.FiledKey = Convert.ToString(key);
                resultmodel.ISSucceed = true;
                return resultmodel;
            }
            catch (Exception ex)
            {
                resultmodel.ErrorCode = -9998;
                // A failed insert reports -9998 with an empty FiledKey.
                resultmodel.FiledKey = "";
                resultmodel.ISSucceed = false;
                MSEx.DealErr(ex, "实体类的插入操作");
                return resultmodel;
            }
        }
        #endregion

        #region 更新实体

        public static ResultModel Update(TbBstSmsSend info, object userid, bool isLog)
        {
            ResultModel resultmodel = new ResultModel();
            try
            {
                if (isLog)
                {
                    AppLog applog = new AppLog();  //操作日志
                    applog.UserId = Convert.ToString(userid);
                    applog.Id = Guid.NewGuid().ToString();
                    applog.LogContent = "修改";
                    applog.LogObject = "TB_BST_SMS_SEND";
                    applog.LogType = "操作日志";
                    applog.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

                    // The entity is passed through unchanged, so the caller must supply the key of
                    // the row to overwrite.
                    Db.TransUpdate<TbBstSmsSend, AppLog>(info, applog);
                }
                else
                {
                    Db.TransUpdate(info);

                }

                resultmodel.ErrorCode = 0;
                // Update never reports a key; FiledKey is empty.
                resultmodel.FiledKey = "";
                resultmodel.ISSucceed = true;
                return resultmodel;
            }
            catch (Exception ex)
            {
                // -9997 identifies a failed update.
                resultmodel.ErrorCode = -9997;
                resultmodel.FiledKey = "";
                resultmodel.ISSucceed = false;
                MSEx.DealErr(ex, "实体类的修改操作");
                return resultmodel;
            }
        }
        #endregion
    }
}
