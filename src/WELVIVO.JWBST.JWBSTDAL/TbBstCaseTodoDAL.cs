/*
 * Static data-access methods for TbBstCaseTodo records, mixing the shared Db helper and its
 * NHibernate Session with raw SQL through OrclHelper. Insert, Update and Delete return a
 * ResultModel, and when isLog is true they pair the write with an AppLog entry tagged
 * TB_BST_CASE_TODO. Unlike the other record types, SelectList applies no Enabled filter and
 * returns every row. Two methods look rows up by applyid with hand-built SQL: hasApplyid finds an
 * id with OrclHelper and then loads the entity through Load, and UpdateTodoByapplyid sets status
 * and movesign to '0' on every matching row.
 */
using System;
using System.Collections.Generic;
using WELVIVO.Framework.AuthUtility;
using WELVIVO.Framework.AuthEntity;
using WELVIVO.Framework.MSException;
using WELVIVO.JWBST.JWBSTEntity;

namespace WELVIVO.JWBST.JWBSTDAL
{
    /// <summary>
    /// 数据类通用接口
    /// </summary>
    public class TbBstCaseTodoDAL
    {
 
        /// <summary>
        /// 根据索引和默认用户删除实体记录,级联操作
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns> 
        public static ResultModel Delete(object id, object userid ,bool isLog)
        {
            ResultModel rm = new ResultModel();
            try
            {
                // The entity is loaded by id because TransDelete takes the mapped object rather
                // than the key.
                TbBstCaseTodo act = TbBstCaseTodoDAL.Load(id);
                if (isLog)
                {
                    AppLog appLog = new AppLog();
                    // Convert.ToString maps a null userid to an empty string, so logging proceeds
                    // without a user.
                    appLog.UserId = Convert.ToString(userid);
                    appLog.Id = Guid.NewGuid().ToString();
                    appLog.LogContent = "删除";
                    appLog.LogObject = "TB_BST_CASE_TODO";
                    appLog.LogType = "操作日志";
                    appLog.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    // Both branches delete the row physically; the logged branch only adds the log
                    // entry to the same call.
                    Db.TransDelete<TbBstCaseTodo, AppLog>(act, appLog);
                }
                else
                {
                    Db.TransDelete<TbBstCaseTodo>(act);
                }
                rm.ErrorCode = 0;
                // FiledKey echoes the caller's id as text, on both success and failure.
                rm.FiledKey = Convert.ToString(id);
                rm.ISSucceed = true;
                return rm;
            }
            catch (Exception ex)
            {
                // -9994 marks a failed delete; Insert uses -9998 and Update -9997.
                rm.ErrorCode = -9994;
                rm.FiledKey = Convert.ToString(id);
                rm.ISSucceed = false;
                MSEx.DealErr(ex, "实体类的删除操作");
                return rm;
            }
        }


        /// <summary>
        /// 根据索引加载实体记录
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns> 
        public static TbBstCaseTodo Load(object id)
        {
            return Db.GetModel<TbBstCaseTodo>(id);
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <returns></returns>
        public static IList<TbBstCaseTodo> SelectList()
        {
            try
            {
                NHibernate.ICriteria criteria = Db.Session.CreateCriteria(typeof(TbBstCaseTodo));
                // No restriction is added, so disabled or finished to-do rows are listed too.
                IList<TbBstCaseTodo> list = criteria.List<TbBstCaseTodo>();
                return list;
            }
            catch (Exception ex)
            {
                MSEx.DealErr(ex, "查询");
                // Null signals a failed query; an empty list means the table has no rows.
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// 插入实体
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public static ResultModel Insert(TbBstCaseTodo info, object userid, bool isLog)
        {
            ResultModel rm = new ResultModel();
            try
            {
                object obj;
                if (isLog)
                {
                    AppLog appLog = new AppLog();
                    appLog.UserId = Convert.ToString(userid);
                    appLog.Id = Guid.NewGuid().ToString();
                    appLog.LogContent = "新建";
                    appLog.LogObject = "TB_BST_CASE_TODO";
                    appLog.LogType = "操作日志";
                    appLog.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    // Whatever TransInsert returns is reported as text in FiledKey.
                    obj = Db.TransInsert<TbBstCaseTodo, AppLog>(info, appLog);
                }
                else
                {
                    obj = Db.TransInsert<TbBstCaseTodo>(info);
                }
                rm.ErrorCode = 0;
                rm.FiledKey = Convert.ToString(obj);
                rm.ISSucceed = true;
                return rm;
            }
            catch (Exception ex)
            {
                rm.ErrorCode = -9998;
                // A failed insert reports no key.
                rm.FiledKey = "";
                rm.ISSucceed = false;
                MSEx.DealErr(ex, "实体类的插入操作");
                return rm;
            }
        }
        /// <summary>
        /// 更新实体
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public static ResultModel Update(TbBstCaseTodo info, object userid, bool isLog)
        {
            ResultModel rm = new ResultModel();
            try
            {
                if (isLog)
                {
                    AppLog appLog = new AppLog();
                    appLog.UserId = Convert.ToString(userid);
                    appLog.Id = Guid.NewGuid().ToString();
                    appLog.LogContent = "修改";
                    appLog.LogObject = "TB_BST_CASE_TODO";
                    appLog.LogType = "操作日志";
                    appLog.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    Db.TransUpdate<TbBstCaseTodo, AppLog>(info, appLog);
                }
                else
                {
                    Db.TransUpdate<TbBstCaseTodo>(info);
                }
                rm.ErrorCode = 0;
                // Update leaves FiledKey empty even on success.
                rm.FiledKey = "";
                rm.ISSucceed = true;
                return rm;
            }
            catch (Exception ex)
            {
                rm.ErrorCode = -9997;
                rm.FiledKey = "";
                rm.ISSucceed = false;
                MSEx.DealErr(ex, "实体类的修改操作");
                return rm;
            }
        }

        /// <summary>
        /// 根据申请ID获得待办实体
        /// </summary>
        /// <param name="applyid"></param>
        /// <returns></returns>
        public static TbBstCaseTodo hasApplyid(string applyid)
        {
            // A null applyid is treated as an empty string, and each single quote is doubled so
            // the value stays inside the SQL literal; for example, a'b becomes 'a''b'.
            string sql = "select id from tb_bst_case_todo t where t.applyid = '" + (applyid ?? "").Replace("'", "''") + "'";
            // ExecuteScalar's result is used as text, and a null or empty result means no match.
            string id = OrclHelper.ExecuteScalar(sql);
            if (!string.IsNullOrEmpty(id))
            {
                // The entity is fetched through Load by the found id. If several rows share the
                // applyid, only the id that ExecuteScalar returned is used.
                return TbBstCaseTodoDAL.Load(id);
            }
            // Null means no to-do row exists for this applyid.
            return null;
        }

        /// <summary>
        /// 根据申请ID获把待办设为不可用
        /// </summary>
        /// <param name="applyid"></param>
        public static void UpdateTodoByapplyid(string applyid)
        {
            // The same quote doubling applies here. Every row with this applyid gets status '0'
            // and movesign '0', and no row count or result is returned.
            string sql = "update tb_bst_case_todo t set status = '0',movesign = '0' where t.applyid = '" + (applyid ?? "").Replace("'", "''") + "'";
            OrclHelper.ExecuteOracle(sql);
        }
        
    }
}
