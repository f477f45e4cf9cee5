/*
 * Reads and writes TbBstDirectorLetter entities through the shared Db helper and NHibernate
 * criteria, with each write returning a ResultModel rather than throwing. With isLog true, a write
 * carries an AppLog record to Db, and Delete keeps the letter, setting Deltag to 1 and Deltime to
 * now. SelectList returns every letter, marked ones included. updateView works apart from these
 * methods: it sends a parameterised UPDATE through OrclHelper that flags letters as viewed, and it
 * lets database errors reach the caller.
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
using System.Data.OracleClient;

namespace WELVIVO.JWBST.JWBSTDAL
{
    public class TbBstDirectorLetterDAL
    {
        /// <summary>
        /// The id is echoed in FiledKey whether the delete succeeds or fails. ErrorCode is -9994 on
        /// failure.
        /// </summary>
        public static WELVIVO.Framework.AuthUtility.ResultModel Delete(object id, object userid, bool isLog)
        {
            WELVIVO.Framework.AuthUtility.ResultModel rtnModel = new ResultModel();

            try
            {
                // A null from Load with isLog true makes the Deltag line throw, and the catch
                // reports failure.
                TbBstDirectorLetter info = Load(id);

                if (isLog)
                {
                    AppLog log = new AppLog();
                    // A null userid becomes an empty UserId through Convert.ToString.
                    log.UserId = Convert.ToString(userid);
                    log.Id = Guid.NewGuid().ToString();
                    log.LogContent = "删除";
                    log.LogObject = "TB_BST_DIRECTOR_LETTER";
                    log.LogType = "操作日志";
                    log.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

                    // The letter stays in the table. Deltag 1 and the Deltime stamp are written by
                    // the update below.
                    info.Deltag = 1;
                    info.Deltime = DateTime.Now;
                    Db.TransUpdate(info, log);
                }
                else
                {
                    // Without logging, the letter is removed and no AppLog is made.
                    Db.TransDelete(info);
                }

                // 操作成功
                rtnModel.ErrorCode = 0;
                rtnModel.FiledKey = Convert.ToString(id);
                rtnModel.ISSucceed = true;
                return rtnModel;
            }
            catch (Exception e)
            {
                // 操作失败
                rtnModel.ErrorCode = -9994;
                rtnModel.FiledKey = Convert.ToString(id);
                rtnModel.ISSucceed = false;
                
                // 异常处理
                MSEx.DealErr(e, "实体类的删除操作");
                return rtnModel;
            }
        }

        public static TbBstDirectorLetter Load(object id)
        {
            return Db.GetModel<TbBstDirectorLetter>(id);
        }

        public static IList<TbBstDirectorLetter> SelectList()
        {
            try
            {
                ICriteria cri = Db.Session.CreateCriteria(typeof(TbBstDirectorLetter));

                // Every letter is returned, including those with Deltag 1, because no restriction
                // is added.
                IList<TbBstDirectorLetter> result = cri.List<TbBstDirectorLetter>();
                return result;

            }
            catch (Exception e)
            {
                MSEx.DealErr(e, "查询");
                // Null means the query failed, not that there are no letters.
                return null;
            }
            finally
            {
               
            }
        }

        public static ResultModel Insert(TbBstDirectorLetter info, object userid, bool isLog)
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
                    log.LogObject = "TB_BST_DIRECTOR_LETTER";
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
                // On success, FiledKey is the key from Db.TransInsert as text. On failure,
                // FiledKey is empty and ErrorCode is -9998.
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

        public static ResultModel Update(TbBstDirectorLetter info, object userid, bool isLog)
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
                    log.LogObject = "TB_BST_DIRECTOR_LETTER";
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
                // Update never fills FiledKey. ErrorCode is 0 on success and -9997 on failure.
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

        /// <summary>
        /// Flags as viewed every letter whose PHONE and PSD equal the arguments, setting ISVIEW to
        /// '1' and VIEWTIME to now. If no row matches, nothing changes, and the void return gives
        /// no sign of it.
        /// </summary>
        public static void updateView(string phone, string pass)
        {
            string sql = "update TB_BST_DIRECTOR_LETTER set ISVIEW ='1',VIEWTIME = :VIEWTIME where PHONE = :phone and PSD =:pass";
            OracleParameter[] paras = new OracleParameter[] { 
                new OracleParameter(":phone",phone),
                new OracleParameter(":pass",pass),
                new OracleParameter(":VIEWTIME",OracleType.DateTime)};
            // The VIEWTIME parameter is built with only a type, so its value is set here. paras[2]
            // must remain the third entry of the array for this index to hit it.
            paras[2].Value = DateTime.Now;
            // There is no try/catch, so a database error propagates to the caller instead of going
            // through MSEx.DealErr.
            OrclHelper.ExecuteOracle(sql, paras);
        }
    }
}
