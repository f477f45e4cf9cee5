/*
 * Offers static data access for TbBstFlfg records, plus lookups into the TbBstDic dictionary table
 * and a raw SQL query for rows flagged sfrd = '1'. Insert and Update follow the usual pattern: an
 * optional AppLog row is built from the acting user and passed with the entity to Db. Delete
 * behaves differently from the other DAL classes. With logging, it only marks the record through
 * Sfsc and Flfgxgsj and calls an update, so the row stays in the table. Without logging, it
 * removes the row. Errors in the NHibernate-based methods are sent to MSEx.DealErr and turned into
 * failure results or null; IsHotSpot has no catch.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WELVIVO.JWBST.JWBSTEntity;
using NHibernate;
using WELVIVO.Framework.MSException;
using WELVIVO.Framework.AuthUtility;
using NHibernate.Criterion;
using WELVIVO.Framework.AuthEntity;

namespace WELVIVO.JWBST.JWBSTDAL
{
    /// <summary>
    /// 反恐防暴法规DAO基类
    /// </summary>
    public static class TbBstFlfgDAL
    {
        #region Delete

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="flfgid">反恐防暴法规编号</param>
        /// <param name="userid">该操作的用户</param>
        /// <param name="isLog">是否需要写入日志</param>
        /// <returns>返回的结果</returns>
        public static ResultModel Delete(object flfgid,object userid,bool isLog)
        {
            ResultModel result = new ResultModel();
            try
            {
                // The record has to be loaded first in both branches, since the logged branch
                // changes its fields and the unlogged branch deletes the loaded instance.
                TbBstFlfg info = Load(flfgid);
                if (isLog)
                {
                    AppLog log = new AppLog();
                    log.UserId = Convert.ToString(userid);
                    log.Id = Guid.NewGuid().ToString();
                    log.LogContent = "删除";
                    log.LogObject = "TB_BST_FLFG";
                    log.LogType = "操作日志";
                    log.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    // Here the logged path sets Sfsc to "1" and stamps Flfgxgsj with the current
                    // time instead of removing the record.
                    info.Sfsc = "1";
                    info.Flfgxgsj = DateTime.Now;
                    // TransUpdate is used with the log row, so a logged delete leaves the row in
                    // the table with its changed fields, while the log still says delete.
                    Db.TransUpdate<TbBstFlfg, AppLog>(info, log);
                }
                else
                {
                    // Only the unlogged path actually removes the row.
                    Db.TransDelete<TbBstFlfg>(info);
                }

                result.ErrorCode = 0;
                // The caller's key comes back as FiledKey whichever branch ran, and also on
                // failure.
                result.FiledKey = Convert.ToString(flfgid);
                result.ISSucceed = true;
                return result;

            }
            catch (Exception e)
            {
                result.ErrorCode = -9994;
                result.FiledKey = Convert.ToString(flfgid);
                result.ISSucceed = false;
                MSEx.DealErr(e, "实体类的删除操作");
                return result;
            }
        }
        #endregion

        #region Load
        /// <summary>
        /// 根据主键加载一个反恐防暴法规
        /// </summary>
        /// <param name="flfgid">编号</param>
        /// <returns>返回一个反恐防暴法规对象</returns>
        public static TbBstFlfg Load(object flfgid)
        {
            return Db.GetModel<TbBstFlfg>(flfgid);
        }
        #endregion

        #region SelectList
        /// <summary>
        /// 查询多个反恐防暴法规
        /// </summary>
        public static IList<TbBstFlfg> SelectList()
        {
            try
            {
                ICriteria h = Db.Session.CreateCriteria(typeof(TbBstFlfg));
                // No restriction is added, so every row is returned, including records whose Sfsc
                // was set to "1" by a logged Delete.
                IList<TbBstFlfg> list = h.List<TbBstFlfg>();
                return list;
            }
            catch (Exception e)
            {
                MSEx.DealErr(e, "查询");
                // A query error yields null rather than an empty list.
                return null;
            }
            finally
            {
            }
        }

        #endregion

        #region Insert

        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="info">反恐防暴法规对象</param>
        /// <param name="userid">该操作的用户</param>
        /// <param name="isLog">是否需要写入日志</param>
        public static ResultModel Insert(TbBstFlfg info, object userid, bool isLog)
        {
            ResultModel result = new ResultModel();
            try
            {
                object strguid;
                if (isLog)
                {
                    AppLog log = new AppLog();
                    log.UserId = Convert.ToString(userid);
                    log.Id = Guid.NewGuid().ToString();
                    log.LogContent = "新建";
                    log.LogObject = "TB_BST_FLFG";
                    log.LogType = "操作日志";
                    log.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    strguid = Db.TransInsert<TbBstFlfg, AppLog>(info, log);
                }
                else
                {
                    strguid = Db.TransInsert<TbBstFlfg>(info);
                }
                result.ErrorCode = 0;
                // FiledKey is the string form of the value returned by the Db insert call; the
                // failure path leaves it empty.
                result.FiledKey = Convert.ToString(strguid);
                result.ISSucceed = true;
                return result;
            }
            catch (Exception e)
            {
                result.ErrorCode = -9998;
                result.FiledKey = "";
                result.ISSucceed = false;
                MSEx.DealErr(e, "实体类的插入操作");
                return result;
            }
        }

        #endregion

        #region Update

        /// <summary>
        /// 修改一个反恐防暴法规
        /// </summary>
        /// <param name="info">反恐防暴法规对象</param>
        /// <param name="userid">修改的用户</param>
        /// <param name="isLog">是否需要写入日志</param>
        public static ResultModel Update(TbBstFlfg info,object userid,bool isLog)
        {
            ResultModel result = new ResultModel();
            try
            {
                if (isLog)
                {
                    AppLog log = new AppLog();
                    log.UserId = Convert.ToString(userid);
                    log.Id = Guid.NewGuid().ToString();
                    log.LogContent = "修改";
                    log.LogObject = "TB_BST_FLFG";
                    log.LogType = "操作日志";
                    log.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    Db.TransUpdate<TbBstFlfg, AppLog>(info, log);
                }
                else
                {
                    Db.TransUpdate<TbBstFlfg>(info);
                }
                result.ErrorCode = 0;
                // Update reports no key; FiledKey is empty on both paths.
                result.FiledKey = "";
                result.ISSucceed = true;
                return result;
            }
            catch (Exception e)
            {
                result.ErrorCode = -9997;
                result.FiledKey = "";
                result.ISSucceed = false;
                MSEx.DealErr(e, "实体类的修改操作");
                return result;
            }
        }
        /// <summary>
        /// 获取反恐法规的来源以及制作单位的下拉框值
        /// </summary>
        public static IList<TbBstDic> GetDictionaryByCode(string Parentnode)
        {
            try
            {
                ICriteria c = Db.Session.CreateCriteria(typeof(TbBstDic));
                // Only Parentnode is filtered, so this returns every dictionary entry under that
                // parent node; the Parentnode argument is the only input.
                c.Add(Restrictions.Eq("Parentnode", Parentnode));
                IList<TbBstDic> list = c.List<TbBstDic>();
                return list;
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
        /// 根据code以及parentnode查询字典表
        /// </summary>
        public static IList<TbBstDic> GetDicByCodeAndParentnode(string Code, string Parentnode)
        {
            try
            {
                ICriteria c = Db.Session.CreateCriteria(typeof(TbBstDic));
                c.Add(Restrictions.Eq("Parentnode", Parentnode));
                // Both restrictions are added to the same criteria, so a row must match the parent
                // node and the code together; a pair with no match gives an empty list.
                c.Add(Restrictions.Eq("Code", Code));
                IList<TbBstDic> list = c.List<TbBstDic>();
                return list;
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
        /// 查找是否是热点
        /// </summary>
        public static List<string> IsHotSpot()
        {
            List<string> list = new List<string>();
            // This query runs as plain SQL through OrclHelper rather than the NHibernate session
            // used elsewhere in this class.
            string sql = "select * from tb_bst_flfg where sfrd = '1'";
            System.Data.OracleClient.OracleDataReader oracleDataReader = OrclHelper.ExecuteReader(sql);
            while (oracleDataReader.Read())
            {
                string flfgbt = null;
                // Column 0 of a select * is read, so the value collected depends on the physical
                // column order of tb_bst_flfg rather than on a named column.
                flfgbt = oracleDataReader[0].ToString();
                list.Add(flfgbt);
            }
            oracleDataReader.Close();
            // When no rows have sfrd = '1', the result is an empty list. Because there is no
            // catch, database errors reach the caller instead of MSEx.DealErr.
            return list;
        }
        #endregion
    }
}
