/*
 * Serves police-station records. The Db helper handles load, insert, update, delete and the full
 * listing, wrapping each change in a ResultModel with an optional AppLog entry. Raw Oracle queries
 * through OrclHelper find stations by location or by name. Delete with logging only flags the row
 * with PoliceDel = "1", and both search queries keep only rows whose police_del is '0', so a
 * flagged station drops out of searches but stays in SelectList. Two NHibernate criteria lookups
 * read the TbBstDic dictionary, one by parent node and one by parent node plus code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using NHibernate;
using NHibernate.Criterion;
using NHibernate.Criterion.Lambda;

using WELVIVO.JWBST.JWBSTEntity;

namespace WELVIVO.JWBST.JWBSTDAL
{
    /// <summary>
    /// 实体类BstPolice数据层操作
    /// </summary>
    public class TbBstPoliceDAL
    {
        #region 删除一条记录
        /// <summary>
        /// 删除一条记录
        /// </summary>
        /// <param name="policepkid">主键</param>
        /// <returns><bool>是否删除成功</returns>
        public static WELVIVO.Framework.AuthUtility.ResultModel Delete(object policepkid, object userid, bool isLog)
        {
            WELVIVO.Framework.AuthUtility.ResultModel resMod = new WELVIVO.Framework.AuthUtility.ResultModel();
            try
            {
                // The entity is loaded inside the try so that a failed lookup also yields the
                // -9994 result.
                TbBstPolice info = TbBstPoliceDAL.Load(policepkid);
                if (isLog == true)
                {
                    WELVIVO.Framework.AuthEntity.AppLog log = new WELVIVO.Framework.AuthEntity.AppLog();
                    log.UserId = Convert.ToString(userid);
                    log.Id = Guid.NewGuid().ToString();
                    log.LogContent = "删除";
                    log.LogObject = "TB_BST_POLICE";
                    log.LogType = "操作日志";
                    log.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

                    // With logging the station is kept, marked PoliceDel = "1" and saved by update
                    // together with the log. SearchPolice and FindPolice then skip it because they
                    // require police_del = '0'. Without logging the row is deleted outright.
                    info.PoliceDel = "1";
                    Db.TransUpdate<TbBstPolice, WELVIVO.Framework.AuthEntity.AppLog>(info, log);
                }
                else
                {
                    Db.TransDelete<TbBstPolice>(info);
                }
                resMod.ErrorCode = 0;
                resMod.FiledKey = Convert.ToString(policepkid);
                resMod.ISSucceed = true;
                return resMod;
            }
            catch (Exception err)
            {
                resMod.ErrorCode = -9994;
                resMod.FiledKey = Convert.ToString(policepkid);
                resMod.ISSucceed = false;
                WELVIVO.Framework.MSException.MSEx.DealErr(err, "实体类的删除操作");
                return resMod;
            }
        }
        #endregion

        #region 查询记录
        /// <summary>
        /// 查询记录
        /// </summary>
        /// <param name="policepkid">主键</param>
        /// <returns></returns>
        public static TbBstPolice Load(object policepkid)
        {
            return Db.GetModel<TbBstPolice>(policepkid);
        }
        #endregion

        #region 查询列表信息
        /// <summary>
        /// 查询列表信息
        /// </summary>
        /// <returns></returns>
        public static IList<TbBstPolice> SelectList()
        {
            try
            {
                // No restriction is added, so stations marked deleted are listed too.
                ICriteria criteria = Db.Session.CreateCriteria(typeof(TbBstPolice));

                IList<TbBstPolice> list = criteria.List<TbBstPolice>();

                return list;

            }
            catch (Exception err)
            {
                WELVIVO.Framework.MSException.MSEx.DealErr(err, "查询");
                return null;
            }
            finally
            {
            }
        }
        #endregion

        #region 插入一条记录
        /// <summary>
        /// 插入记录
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public static WELVIVO.Framework.AuthUtility.ResultModel Insert(TbBstPolice info, object userid, bool isLog)
        {
            WELVIVO.Framework.AuthUtility.ResultModel resMod = new WELVIVO.Framework.AuthUtility.ResultModel();
            try
            {
                object key;
                if (isLog == true)
                {
                    WELVIVO.Framework.AuthEntity.AppLog log = new WELVIVO.Framework.AuthEntity.AppLog();
                    log.UserId = Convert.ToString(userid);
                    log.Id = Guid.NewGuid().ToString();
                    log.LogContent = "新建";
                    log.LogObject = "TB_BST_POLICE";
                    log.LogType = "操作日志";
                    log.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

                    key = Db.TransInsert<TbBstPolice, WELVIVO.Framework.AuthEntity.AppLog>(info, log);
                }
                else
                {
                    key = Db.TransInsert<TbBstPolice>(info);
                }
                resMod.ErrorCode = 0;
                resMod.FiledKey = Convert.ToString(key);
                resMod.ISSucceed = true;
                return resMod;
            }
            catch (Exception err)
            {
                // Error codes follow the same scheme as the other data classes: -9998 for insert,
                // -9997 for update and -9994 for delete.
                resMod.ErrorCode = -9998;
                resMod.FiledKey = "";
                resMod.ISSucceed = false;
                WELVIVO.Framework.MSException.MSEx.DealErr(err, "实体类的插入操作");
                return resMod;
            }
        }
        #endregion

        #region 更新一条记录
        /// <summary>
        /// 更新记录
        /// </summary>
        /// <param name="info"></param>
        /// <returns><bool>是否更新成功</returns>
        public static WELVIVO.Framework.AuthUtility.ResultModel Update(TbBstPolice info, object userid, bool isLog)
        {
            WELVIVO.Framework.AuthUtility.ResultModel resMod = new WELVIVO.Framework.AuthUtility.ResultModel();
            try
            {
                if (isLog == true)
                {
                    WELVIVO.Framework.AuthEntity.AppLog log = new WELVIVO.Framework.AuthEntity.AppLog();
                    log.UserId = Convert.ToString(userid);
                    log.Id = Guid.NewGuid().ToString();
                    log.LogContent = "修改";
                    log.LogObject = "TB_BST_POLICE";
                    log.LogType = "操作日志";
                    log.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

                    Db.TransUpdate<TbBstPolice, WELVIVO.Framework.AuthEntity.AppLog>(info, log);
                }
                else
                {
                    Db.TransUpdate<TbBstPolice>(info);
                }
                resMod.ErrorCode = 0;
                resMod.FiledKey = "";
                resMod.ISSucceed = true;
                return resMod;
            }
            catch (Exception err)
            {
                resMod.ErrorCode = -9997;
                resMod.FiledKey = "";
                resMod.ISSucceed = false;
                WELVIVO.Framework.MSException.MSEx.DealErr(err, "实体类的修改操作");
                return resMod;
            }
        }
        #endregion

        ///根据定位数据查询周边五个警局 
        public static List<TBstFindPolice> SearchPolice(string police_type, string GPS_X, string GPS_Y)
        {
            try
            {
                // An empty list, not null, is returned when no station matches.
                List<TBstFindPolice> listPolices = new List<TBstFindPolice>();
                StringBuilder sb = new StringBuilder();
                //根据距离 取出 5条数据
                sb.Append("select * from (");
                // Distance is the sum of the absolute differences of the two coordinates, not a
                // straight-line distance. For a caller at X 10.5, Y 3.0 and a station at X 10.2, Y
                // 3.4, gps is 0.3 + 0.4 = 0.7. The inner query sorts by that value. The string
                // parameters are cast to numeric inside Oracle, so GPS_X and GPS_Y must be numeric
                // text.
                sb.Append("select police_pkid,police_name,police_address,police_gps_x_bd,police_gps_y_bd,(abs(cast(:GPS_X as numeric) - police_gps_x_bd)) + (abs(cast(:GPS_Y as numeric) - police_gps_y_bd)) as gps from tb_bst_police where police_type = :police_type and police_del = '0' order by gps)");
                // The outer query keeps the first five rows of the sorted result; fewer matching
                // stations give fewer rows.
                sb.Append(" t fetch first 5 rows only");
                System.Data.OracleClient.OracleParameter[] parameters = {
                      new System.Data.OracleClient.OracleParameter(":police_type",police_type),
                      new System.Data.OracleClient.OracleParameter(":GPS_X",GPS_X),
                      new System.Data.OracleClient.OracleParameter(":GPS_Y",GPS_Y)
                };

                System.Data.DataTable dtInfo = OrclHelper.GetDT(sb.ToString(), parameters);

                if (dtInfo != null && dtInfo.Rows.Count > 0)
                {
                    for (int i = 0; i < dtInfo.Rows.Count; i++)
                    {
                        TBstFindPolice info = new TBstFindPolice();
                        // Only the id, name, address and two coordinates are copied, so the
                        // computed gps distance does not reach the result.
                        info.PolicePkid = dtInfo.Rows[i]["police_pkid"].ToString();
                        info.PoliceName = dtInfo.Rows[i]["police_name"].ToString();
                        info.PoliceAddress = dtInfo.Rows[i]["police_address"].ToString();
                        info.PoliceGpsX = dtInfo.Rows[i]["police_gps_x_bd"].ToString();
                        info.PoliceGpsY = dtInfo.Rows[i]["police_gps_y_bd"].ToString();

                        listPolices.Add(info);
                    }
                }

                return listPolices;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 模糊搜索
        /// </summary>
        public static List<TBstFindPolice> FindPolice(string keyword)
        {
            try
            {

                List<TBstFindPolice> listPolices = new List<TBstFindPolice>();

                // Matches any station whose name contains the keyword anywhere, leaving out
                // flagged-deleted rows, and orders by police_code instead of by distance.
                string sqlc = "select police_pkid,police_name,police_address,police_gps_x_bd,police_gps_y_bd from tb_bst_police where police_name like '%' || :keyword || '%' and police_del = '0' order by police_code";
                // A null keyword is replaced by an empty string so the parameter is always given a
                // value.
                System.Data.OracleClient.OracleParameter[] parameters = {
                      new System.Data.OracleClient.OracleParameter(":keyword",(object)keyword ?? "")
                };
                System.Data.DataTable dtInfo = OrclHelper.GetDT(sqlc, parameters);

                if (dtInfo != null && dtInfo.Rows.Count > 0)
                {
                    for (int i = 0; i < dtInfo.Rows.Count; i++)
                    {
                        TBstFindPolice info = new TBstFindPolice();
                        info.PolicePkid = dtInfo.Rows[i]["police_pkid"].ToString();
                        info.PoliceName = dtInfo.Rows[i]["police_name"].ToString();
                        info.PoliceAddress = dtInfo.Rows[i]["police_address"].ToString();
                        info.PoliceGpsX = dtInfo.Rows[i]["police_gps_x_bd"].ToString();
                        info.PoliceGpsY = dtInfo.Rows[i]["police_gps_y_bd"].ToString();

                        listPolices.Add(info);
                    }
                }

                return listPolices;
            }
            catch (Exception)
            {
                throw;
            }
        }

        ///根据节点名称查询相关的数据库词典表中的数据
        public static IList<TbBstDic> GetDictionaryByCode(string Parentnode)
        {
            try
            {
                ICriteria criteria = Db.Session.CreateCriteria(typeof(TbBstDic));
                // Restrictions.Eq on the mapped Parentnode property keeps only dictionary entries
                // under that parent node; errors return null after DealErr.
                criteria.Add(Restrictions.Eq("Parentnode", Parentnode));
                IList<TbBstDic> list = criteria.List<TbBstDic>();
                return list;

            }
            catch (Exception err)
            {
                WELVIVO.Framework.MSException.MSEx.DealErr(err, "查询");
                return null;
            }
            finally
            {
            }
        }
        public static IList<TbBstDic> GetDicByCodeAndParentnode(string Code,string Parentnode)
        {
            try
            {
                ICriteria criteria = Db.Session.CreateCriteria(typeof(TbBstDic));
                criteria.Add(Restrictions.Eq("Parentnode", Parentnode));
                // Criteria restrictions added one after another are combined with AND, so an entry
                // must match both the code and the parent node. All matching entries are returned,
                // and errors give null.
                criteria.Add(Restrictions.Eq("Code", Code));
                IList<TbBstDic> list = criteria.List<TbBstDic>();
                return list;

            }
            catch (Exception err)
            {
                WELVIVO.Framework.MSException.MSEx.DealErr(err, "查询");
                return null;
            }
            finally
            {
            }
        }
    }
}
