/*
 * Handles TbBstBszn entities and TbBstDic dictionary rows. The NHibernate-based methods catch
 * their own errors, pass them to MSEx.DealErr, and return a ResultModel or null. IsHotSpot instead
 * reads directly through OrclHelper and lets exceptions reach the caller. With isLog true, a write
 * carries an AppLog record to Db, and Delete keeps the row, setting Sfsc to "1" and Bszngxsj to
 * the current time. SelectList adds no condition, so rows marked that way still appear in its
 * result.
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
    public class TbBstBsznDAL
    {
        /// <summary>
        /// FiledKey echoes bsznid whether the call succeeds or fails. ErrorCode is 0 on success and
        /// -9994 on failure.
        /// </summary>
        public static WELVIVO.Framework.AuthUtility.ResultModel Delete(object bsznid, object userid, bool isLog)
        {
            WELVIVO.Framework.AuthUtility.ResultModel rtnModel = new ResultModel();

            try
            {
                // A null result from Load makes the Sfsc assignment throw when isLog is true, and
                // the call then reports failure.
                TbBstBszn info = Load(bsznid);

                if (isLog)
                {
                    AppLog log = new AppLog();
                    // Convert.ToString gives an empty string for a null userid, so a missing user
                    // does not throw here.
                    log.UserId = Convert.ToString(userid);
                    log.Id = Guid.NewGuid().ToString();
                    log.LogContent = "删除";
                    log.LogObject = "TB_BST_BSZN";
                    log.LogType = "操作日志";
                    log.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

                    // The row is kept rather than removed: Sfsc "1" marks it and Bszngxsj records
                    // when the mark was set.
                    info.Sfsc = "1";
                    info.Bszngxsj =  DateTime.Now;
                    Db.TransUpdate(info, log);
                }
                else
                {
                    // Without logging, the row is removed outright and no AppLog is built.
                    Db.TransDelete(info);
                }

                // 操作成功
                rtnModel.ErrorCode = 0;
                rtnModel.FiledKey = Convert.ToString(bsznid);
                rtnModel.ISSucceed = true;
                return rtnModel;
            }
            catch (Exception e)
            {
                // 操作失败
                rtnModel.ErrorCode = -9994;
                rtnModel.FiledKey = Convert.ToString(bsznid);
                rtnModel.ISSucceed = false;
                
                // 异常处理
                MSEx.DealErr(e, "实体类的删除操作");
                return rtnModel;
            }
        }

        public static TbBstBszn Load(object bsznid)
        {
            return Db.GetModel<TbBstBszn>(bsznid);
        }

        public static IList<TbBstBszn> SelectList()
        {
            try
            {
                ICriteria cri = Db.Session.CreateCriteria(typeof(TbBstBszn));

                // No restriction is added, so every TbBstBszn row is returned, including those
                // that Delete marked with Sfsc "1".
                IList<TbBstBszn> result = cri.List<TbBstBszn>();
                return result;

            }
            catch (Exception e)
            {
                MSEx.DealErr(e, "查询");
                // Null stands for a failed query and must be told apart from an empty list.
                return null;
            }
            finally
            {
               
            }
        }

        /// <summary>
        /// On success, FiledKey holds the key returned by Db.TransInsert as text. On failure,
        /// FiledKey is empty and ErrorCode is -9998.
        /// </summary>
        public static ResultModel Insert(TbBstBszn info, object userid, bool isLog)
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
                    log.LogObject = "TB_BST_BSZN";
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

        /// <summary>
        /// FiledKey is empty in every outcome. ErrorCode is 0 on success and -9997 on failure.
        /// </summary>
        public static ResultModel Update(TbBstBszn info, object userid, bool isLog)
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
                    log.LogObject = "TB_BST_BSZN";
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
        /// Only Parentnode is matched, with no Code condition, so every TbBstDic row under that
        /// parent node comes back.
        /// </summary>
        public static IList<TbBstDic> GetDictionaryByCode(string Parentnode)
        {
            try
            {
                ICriteria cri = Db.Session.CreateCriteria(typeof(TbBstDic));
                // Rows are kept only when Parentnode equals the argument exactly.
                cri.Add(Restrictions.Eq("Parentnode", Parentnode));


                IList<TbBstDic> result = cri.List<TbBstDic>();
                return result;

            }
            catch (Exception e)
            {
                MSEx.DealErr(e, "查询");
                return null;
            }
            finally
            {

            }
        }
        //获取字典内容
        public static IList<TbBstDic> GetDicByCodeAndParentnode(string Code, string Parentnode)
        {
            try
            {
                ICriteria cri = Db.Session.CreateCriteria(typeof(TbBstDic));
                cri.Add(Restrictions.Eq("Parentnode", Parentnode));
                // The two Add calls are combined with AND, so a row must match both Parentnode and
                // Code. The result has more than one entry only if several rows share both values.
                cri.Add(Restrictions.Eq("Code", Code));
                IList<TbBstDic> result = cri.List<TbBstDic>();
                return result;

            }
            catch (Exception e)
            {
                MSEx.DealErr(e, "查询");
                return null;
            }
            finally
            {

            }
        }

        /// <summary>
        /// Collects, as strings, the first column of each TB_BST_BSZN row whose sfrd is '1'. With
        /// no try/catch, a database error reaches the caller rather than MSEx.DealErr.
        /// </summary>
        public static List<string> IsHotSpot()
        {
            List<string> pklist = new List<string>();
            // string.Format gets no arguments, so the text is used as written. Because of select
            // *, reader[0] is whichever column the table lists first.
            string sql = string.Format("select * from tb_bst_bszn where sfrd = '1'");
            OracleDataReader reader = OrclHelper.ExecuteReader(sql);
            while(reader.Read())
            {
                string pk = null;
                // A DBNull in that column becomes an empty string through ToString.
                pk = reader[0].ToString();
                pklist.Add(pk);

            }
            // The reader is closed only after the loop has consumed every row.
            reader.Close();
            return pklist;

        }
    }
}
