/*
 * Handles the data access for TbBstFraudCollect records. It also has two dictionary lookups that
 * query tb_bst_dic directly with parameterised Oracle SQL instead of going through the entity
 * layer. Insert and Update write the entity through the Db helper, with or without an AppLog entry
 * for TB_BST_FRAUD_COLLECT. Delete behaves differently by mode: with logging on it keeps the row
 * and marks it, and with logging off it removes the row. Write outcomes are returned as
 * ResultModel values with a per-operation negative ErrorCode, and exceptions go to MSEx.DealErr.
 */
using System;
using System.Collections.Generic;
using NHibernate;
using NHibernate.Criterion;
using WELVIVO.Framework.MSException;
using WELVIVO.JWBST.JWBSTEntity;
using WELVIVO.Framework.AuthEntity;
using WELVIVO.Framework.AuthUtility;

namespace WELVIVO.JWBST.JWBSTDAL
{
    public class TbBstFraudCollectDAL
    {
        #region 对实体类的删除操作
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="id">实体类主键</param>
        /// <returns>ResultModel</returns>
        public static ResultModel Delete(object id, object userid, bool isLog)
        {
            ResultModel resultModel = new ResultModel();
            try
            {
                // The entity is loaded first, because both branches need the object: one modifies
                // and saves it, the other deletes it.
                TbBstFraudCollect info = Load(id);
                // With logging on, the row is not removed. It is kept and marked through an
                // update, and the log still records the delete label.
                if (isLog)
                {
                    AppLog app = new AppLog();
                    app.UserId = Convert.ToString(userid);
                    app.Id = Guid.NewGuid().ToString();
                    app.LogContent = "删除";
                    app.LogObject = "TB_BST_FRAUD_COLLECT";
                    app.LogType = "操作日志";
                    app.Opratetime = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    // "2" in Isextraction and the time in Deletedate mark the record as deleted.
                    // SelectList applies no filter, so marked rows are still returned.
                    info.Isextraction = "2";
                    info.Deletedate = System.DateTime.Now;
                    Db.TransUpdate(info, app);
                }
                else
                {
                    // Without logging, the row is removed outright rather than marked.
                    Db.TransDelete(info);
                }
                resultModel.ErrorCode = 0;
                resultModel.FiledKey = Convert.ToString(id);
                resultModel.ISSucceed = true;
                return resultModel;
            }
            catch (System.Exception ex)
            {
                // -9994 covers failures in both branches, whether marking or removing.
                resultModel.ErrorCode = -9994;
                resultModel.FiledKey = Convert.ToString(id);
                resultModel.ISSucceed = false;
                MSEx.DealErr(ex, "实体类的删除操作");
                return resultModel;
            }
        }
        #endregion
        #region 读取信息
        public static TbBstFraudCollect Load(object id)
        {
            // Db.GetModel fetches the record by key. Delete uses it to obtain the entity.
            return Db.GetModel<TbBstFraudCollect>(id);
        }
        #endregion
        //读取列表
        public static IList<TbBstFraudCollect> SelectList()
        {
            try
            {
                // No restriction is added, so every row is returned, including rows marked with
                // Isextraction "2".
                ICriteria criteria = Db.Session.CreateCriteria(typeof(TbBstFraudCollect));

                IList<TbBstFraudCollect> colTbjbr = criteria.List<TbBstFraudCollect>();
                return colTbjbr;
            }
            catch (Exception ex)
            {
                MSEx.DealErr(ex, "查询");
                // Null, not an empty list, signals a failed query.
                return null;
            }
            finally
            {
            }
        }
        #region 插入实体
        /// <summary>
        /// 插入
        /// </summary>
        /// <param name="info">实体</param>
        /// <returns>ResultModel</returns>
        public static ResultModel Insert(TbBstFraudCollect info, object userid, bool isLog)
        {
            ResultModel resultModel = new ResultModel();
            try
            {
                object _info;
                if (isLog)
                {
                    AppLog app = new AppLog();
                    app.UserId = Convert.ToString(userid);
                    app.Id = Guid.NewGuid().ToString();
                    app.LogContent = "新建";
                    app.LogObject = "TB_BST_FRAUD_COLLECT";
                    app.LogType = "操作日志";
                    app.Opratetime = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    // The value Db.TransInsert returns becomes FiledKey. A null becomes an empty
                    // string.
                    _info = Db.TransInsert(info, app);
                }
                else
                {
                    _info = Db.TransInsert(info);
                }
                resultModel.ErrorCode = 0;
                resultModel.FiledKey = Convert.ToString(_info);
                resultModel.ISSucceed = true;
                return resultModel;
            }
            catch (System.Exception ex)
            {
                // -9998 marks a failed insert, with an empty FiledKey.
                resultModel.ErrorCode = -9998;
                resultModel.FiledKey = "";
                resultModel.ISSucceed = false;
                MSEx.DealErr(ex, "实体类的插入操作");
                return resultModel;
            }
        }
        #endregion

        #region 修改操作
        public static ResultModel Update(TbBstFraudCollect info, object userid, bool isLog)
        {
            ResultModel resultModel = new ResultModel();
            try
            {
                if (isLog)
                {
                    AppLog app = new AppLog();
                    app.UserId = Convert.ToString(userid);
                    app.Id = Guid.NewGuid().ToString();
                    app.LogContent = "修改";
                    app.LogObject = "TB_BST_FRAUD_COLLECT";
                    app.LogType = "操作日志";
                    app.Opratetime = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    Db.TransUpdate(info, app);
                }
                else
                {
                    Db.TransUpdate(info);
                }
                resultModel.ErrorCode = 0;
                // Update never reports a key.
                resultModel.FiledKey = "";
                resultModel.ISSucceed = true;
                return resultModel;
            }
            catch (System.Exception ex)
            {
                // -9997 marks a failed update.
                resultModel.ErrorCode = -9997;
                resultModel.FiledKey = "";
                resultModel.ISSucceed = false;
                MSEx.DealErr(ex, "实体类的修改操作");
                return resultModel;
            }
        }
        #endregion

        /// <summary>
        /// Returns the remark column of the tb_bst_dic row whose code equals the argument. The code
        /// is bound as the :code parameter rather than spliced into the text. Unlike GetZPname, no
        /// parentnode is required, so a code from any dictionary branch matches.
        /// </summary>
        public static string GetName(string Tel)
        {
            string sql = "select t.remark from tb_bst_dic t where t.code = :code";
            var p = new[]{
                            new System.Data.OracleClient.OracleParameter(":code", Tel)
                        };
            // The first column of the query, remark, is the value returned to the caller.
            var i = OrclHelper.ExecuteScalar(sql, p);
            return i;
        }

        /// <summary>
        /// Returns the description of a dictionary entry, but only among rows whose parentnode is
        /// FRAUDTYPE. A code that exists under another parent therefore does not match here.
        /// </summary>
        public static string GetZPname(string key)
        {
            string sql = "select description from tb_bst_dic where code = :code and parentnode = 'FRAUDTYPE'";
            var p = new[]{
                            new System.Data.OracleClient.OracleParameter(":code", key)
                        };
            var i = OrclHelper.ExecuteScalar(sql, p);
            return i;
        }
    }
}
