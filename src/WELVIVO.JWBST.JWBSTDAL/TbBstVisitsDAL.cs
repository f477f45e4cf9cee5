/*
 * Data access for visit records plus three statistics queries. Insert, Update, Delete, Load and
 * SelectList go through Db, return ResultModel codes or entity lists, and can add an AppLog row.
 * GetVisitsNumByDD, GetVisitsNumByDate and GetVisitsNumByMM count visits per module for one day, a
 * range of days or one month. Each joins visits to tb_bst_dic by module code for a description and
 * keeps rows with parentnode 'phoneMoudle'. All three compare the visit time as formatted text, so
 * the caller's string must use exactly the same format.
 */
using System;
using System.Collections.Generic;
using System.Data.OracleClient;
using System.Linq;
using WELVIVO.Framework.MSException;

using WELVIVO.JWBST.JWBSTEntity;
using WELVIVO.Framework.AuthUtility;
using WELVIVO.Framework.AuthEntity;

namespace WELVIVO.JWBST.JWBSTDAL
{
    /// <summary>
    /// Stateless; all members are static.
    /// </summary>
    public class TbBstVisitsDAL
    {
        #region
        /// <summary>
        /// 实体类的删除操作
        /// </summary>
        /// <param name="id">关键字标识</param>
        public static ResultModel Delete(Object id, Object userid, bool isLog)
        {
            ResultModel resultModel = new ResultModel();

            try
            {

                // The entity is loaded first so Db can delete the mapped instance; a load failure
                // also returns -9994.
                TbBstVisits instance = Load(id);

                if (isLog)
                {
                    AppLog log = new AppLog();

                    // A null userid is stored as an empty string.
                    log.UserId = Convert.ToString(userid);
                    log.Id = Guid.NewGuid().ToString();
                    log.LogContent = "删除";
                    log.LogObject = "TB_BST_VISITS";
                    log.LogType = "操作日志";
                    log.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

                    // The entity and its log row go to Db in one call.
                    Db.TransDelete<TbBstVisits, AppLog>(instance, log);
                }
                else
                {
                    Db.TransDelete<TbBstVisits>(instance);
                }

                resultModel.ErrorCode = 0;
                // The caller's key is returned whether or not the delete succeeds.
                resultModel.FiledKey = Convert.ToString(id);
                resultModel.ISSucceed = true;

                return resultModel;
            }
            catch (Exception e)
            {
                resultModel.ErrorCode = -9994;
                resultModel.FiledKey = Convert.ToString(id);
                resultModel.ISSucceed = false;
                e.DealErr("实体类的删除操作");
                return resultModel;
            }
        }

        /// <summary>
        /// 实体类的查询操作
        /// </summary>
        /// <param name="id">关键字标识</param>
        public static TbBstVisits Load(Object id)
        {
            // Primary-key lookup with no error handling here.
            return Db.GetModel<TbBstVisits>(id);
        }

        /// <summary>
        /// 获取所有实体的列表
        /// </summary>
        /// <returns></returns>
        public static IList<TbBstVisits> SelectList()
        {

            try
            {
                // Lists every visit row, with no filter.
                NHibernate.ICriteria criteria = Db.Session.CreateCriteria(typeof(TbBstVisits));
                IList<TbBstVisits> collection = criteria.List<TbBstVisits>();
                return collection;
            }
            catch (Exception e)
            {
                e.DealErr("查询");
                // Returns null, not an empty list, on failure.
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// 实体类的插入操作
        /// </summary>
        /// <param name="info">实体类模型信息</param>
        /// <returns>带操作是否成功，以及附带的信息.</returns>
        public static ResultModel Insert(TbBstVisits info, Object userid, bool isLog)
        {
            ResultModel resultModel = new ResultModel();

            try
            {
                // Overwritten by the key Db returns.
                object id = 0;
                if (isLog)
                {
                    AppLog log = new AppLog();

                    log.UserId = Convert.ToString(userid);
                    log.Id = Guid.NewGuid().ToString();
                    log.LogContent = "新建";
                    log.LogObject = "TB_BST_VISITS";
                    log.LogType = "操作日志";
                    log.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

                    id = Db.TransInsert<TbBstVisits, AppLog>(info, log);
                }
                else
                {
                    id = Db.TransInsert<TbBstVisits>(info);
                }

                resultModel.ErrorCode = 0;
                // The new row's key is returned as text.
                resultModel.FiledKey = Convert.ToString(id);
                resultModel.ISSucceed = true;

                return resultModel;
            }
            catch (Exception e)
            {
                resultModel.ErrorCode = -9998;
                // Empty because nothing was inserted.
                resultModel.FiledKey = "";
                resultModel.ISSucceed = false;
                e.DealErr("实体类的插入操作");
                return resultModel;
            }
        }

        /// <summary>
        /// 实体类的修改操作
        /// </summary>
        /// <param name="info">实体类模型信息</param>
        /// <returns>带操作是否成功，以及附带的信息.</returns>
        public static ResultModel Update(TbBstVisits info, Object userid, bool isLog)
        {
            ResultModel resultModel = new ResultModel();

            try
            {

                if (isLog)
                {
                    AppLog log = new AppLog();
                    log.UserId = Convert.ToString(userid);
                    log.Id = Guid.NewGuid().ToString();
                    log.LogContent = "修改";
                    log.LogObject = "TB_BST_VISITS";
                    log.LogType = "操作日志";
                    log.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

                    Db.TransUpdate<TbBstVisits, AppLog>(info, log);
                }
                else
                {
                    Db.TransUpdate<TbBstVisits>(info);
                }

                resultModel.ErrorCode = 0;
                // Update returns no key.
                resultModel.FiledKey = "";
                resultModel.ISSucceed = true;

                return resultModel;
            }
            catch (Exception e)
            {
                // -9997 marks a failed update.
                resultModel.ErrorCode = -9997;
                resultModel.FiledKey = "";
                resultModel.ISSucceed = false;
                e.DealErr("实体类的修改操作");
                return resultModel;
            }
        }



        #endregion

        #region 手机访问统计
        /// <summary>
        /// 根据天按模块统计手机客户端app的访问量
        /// </summary>
        /// <param name="datetime"></param>
        /// <returns></returns>
        public static System.Data.DataTable GetVisitsNumByDD(string datetime)
        {
            // Each row holds the count SL, the module code and its dictionary description. The
            // inner join drops visits whose modulename has no matching dictionary code, and a
            // module with no visits that day produces no row.
            string sql = "select count(1) SL,t.modulename,D.DESCRIPTION from TB_BST_VISITS t " +
                         " inner join tb_bst_dic d on t.modulename=d.code " +
                         "where parentnode='phoneMoudle' and to_char(t.time,'yyyy-mm-dd') = :time group by t.modulename,D.DESCRIPTION";
            // The value must be in yyyy-mm-dd form with a zero-padded month and day, because
            // to_char yields that form and the match is exact text equality. A month written as a
            // single digit matches nothing.
            OracleParameter[] oras = new OracleParameter[] { new OracleParameter(":time", datetime) };
            return OrclHelper.GetDT(sql, oras);
        }

        /// <summary>
        /// 根据时间段按模块统计手机客户端的访问量
        /// </summary>
        /// <param name="starttime"></param>
        /// <param name="endtime"></param>
        /// <returns></returns>
        public static System.Data.DataTable GetVisitsNumByDate(string starttime, string endtime)
        {
            // between on the formatted text includes both end days. It follows date order because
            // fixed-width yyyy-mm-dd strings sort the same way as the dates they show.
            string sql = " select count(1) SL,t.modulename,D.DESCRIPTION from TB_BST_VISITS t " +
                         " inner join tb_bst_dic d on t.modulename=d.code " +
                         "where parentnode='phoneMoudle' and to_char(time,'yyyy-mm-dd') between :starttime and :endtime group by t.modulename,D.DESCRIPTION ";
            // Both bounds must be in yyyy-mm-dd form. A start later than the end matches no rows.
            OracleParameter[] oras = new OracleParameter[] { new OracleParameter(":starttime", starttime), new OracleParameter(":endtime", endtime) };
            return OrclHelper.GetDT(sql, oras);
        }

        /// <summary>
        /// 根据月按模块统计手机客户端的访问量
        /// </summary>
        /// <param name="dateMM"></param>
        /// <returns></returns>
        public static System.Data.DataTable GetVisitsNumByMM(string dateMM)
        {
            // to_char with 'yyyy-mm' drops the day, so every visit in the given month is counted.
            string sql = "select count(1) SL,t.modulename,D.DESCRIPTION from TB_BST_VISITS t" +
                         " inner join tb_bst_dic d on t.modulename=d.code " +
                         "where parentnode='phoneMoudle' and to_char(t.time,'yyyy-mm') = :time group by t.modulename,D.DESCRIPTION";
            // dateMM must be in yyyy-mm form with a two-digit month, for example a year followed
            // by "-03" rather than "-3".
            OracleParameter[] oras = new OracleParameter[] { new OracleParameter(":time", dateMM) };
            return OrclHelper.GetDT(sql, oras);
        }
        #endregion
    }
}
