/*
 * Static data access for TbBstBreakRoleRec rows, keyed by car_pkid. Insert, Update and Delete use
 * the Db transactional helpers, adding an AppLog row in the same call when isLog is set. They
 * report the outcome in a ResultModel and send exceptions to MSEx.DealErr instead of throwing.
 * SelectList reads every row with no filter through NHibernate criteria. SelectCarInfo bypasses
 * NHibernate: it runs parameterized SQL through OrclHelper and maps the DataTable columns onto new
 * entities by hand.
 */
using System;
using System.Collections;
using System.Collections.Generic; 
using NHibernate;
using WELVIVO.JWBST.JWBSTEntity;
using System.Data.OracleClient;
using System.Data; 
using WELVIVO.Framework;
using WELVIVO.Framework.AuthUtility;
using WELVIVO.Framework.AuthEntity;
using WELVIVO.Framework.MSException;

namespace WELVIVO.JWBST.JWBSTDAL
{
    public class TbBstBreakRoleRecDAL
    {
        #region 删除数据

		/// <summary>
		///  删除一条数据
		/// </summary>
		/// <param name="carpkid">carpkid主键</param>
		/// <param name="userid">userid操作人</param>
        /// <returns></returns>
        public static ResultModel Delete(object carpkid, object  userid, bool  isLog) 
        {
            ResultModel rs = new ResultModel();
            try
            { 
                // Delete needs the loaded entity, because both TransDelete overloads take the
                // object rather than the key.
                TbBstBreakRoleRec info = Load(carpkid);
                if (isLog)
                {
                    AppLog applog = new AppLog();
                    applog.UserId = Convert.ToString(userid);
                    applog.Id = Guid.NewGuid().ToString();
                    applog.LogContent = "删除";
                    applog.LogObject = "TB_BST_BREAK_ROLE_REC";
                    applog.LogType = "操作日志";
                    // The operation time is kept as a string in year-month-day 24-hour form.
                    applog.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    // Both branches remove the row; logging only adds the AppLog row to the same
                    // transactional call.
                    Db.TransDelete<TbBstBreakRoleRec, AppLog>(info, applog);
                }
                else
                {
                    Db.TransDelete<TbBstBreakRoleRec>(info);
                }
                rs.ErrorCode = 0;
                rs.FiledKey =Convert.ToString( carpkid) ;
                rs.ISSucceed = true; 
                return rs;
            }
            catch (Exception e)
            {
                // -9994 signals a failed delete, and FiledKey still carries the requested key.
                rs.ErrorCode = -9994;
                rs.FiledKey =Convert.ToString( carpkid);
                rs.ISSucceed = false;
                MSEx.DealErr(e, "实体类的删除操作");
                return rs; 
            } 
        }
        #endregion

        #region 读取数据

        /// <summary>
        ///对象加载
        /// </summary>
        public static TbBstBreakRoleRec Load(object carpkid) 
        { 
            // No handler here: exceptions from Db.GetModel reach the caller, and in Delete they
            // land in its catch.
            return Db.GetModel<TbBstBreakRoleRec>(carpkid);
        } 
        #endregion

        #region 对象列表加载

		/// <summary>
		/// 对象列表加载
		/// </summary>
		public static IList<TbBstBreakRoleRec> SelectList() 
        {
            try
            {
                ICriteria ic = Db.Session.CreateCriteria(typeof(TbBstBreakRoleRec));
                // Unlike the MSJ tables, no Enabled filter is applied here, so every row in the
                // table is returned.
                IList<TbBstBreakRoleRec> il = ic.List<TbBstBreakRoleRec>();
                return il;
            }
            catch (Exception e)
            {
                MSEx.DealErr(e, "查询");
                // Null, not an empty list, tells the caller the query failed.
                return null;
            }
            finally
            {

            }
        }

        #endregion

        #region 插入数据库
        /// <summary>
        /// 插入数据
        /// </summary>
        /// <param name="info">参数对象</param>
        /// <returns></returns>
        public static ResultModel Insert(TbBstBreakRoleRec info, object userid, bool isLog) 
        {
            ResultModel rs = new ResultModel();
            try
            {
                if (isLog)
                {
                    AppLog applog = new AppLog();
                    applog.UserId = Convert.ToString(userid);
                    applog.Id = Guid.NewGuid().ToString();
                    applog.LogContent = "新建";
                    applog.LogObject = "TB_BST_BREAK_ROLE_REC";
                    applog.LogType = "操作日志";
                    applog.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    // In this class FiledKey is set inside each branch from the value TransInsert
                    // returns.
                    rs.FiledKey = Convert.ToString(Db.TransInsert<TbBstBreakRoleRec, AppLog>(info, applog));
                }
                else
                {
                    object r = Db.TransInsert<TbBstBreakRoleRec>(info);
                    rs.FiledKey = Convert.ToString(r);
                }
                rs.ErrorCode = 0; 
                rs.ISSucceed = true;
                return rs;
            }
            catch (Exception e)
            {
                // If TransInsert throws, FiledKey is reset to empty, whatever had been assigned
                // before.
                rs.ErrorCode = -9998;
                rs.FiledKey = "";
                rs.ISSucceed = false;
                MSEx.DealErr(e, "实体类的插入操作");
                return rs;

            } 
        } 
        #endregion

        #region 修改数据

		/// <summary>
		/// 修改数据
		/// </summary>
		/// <param name="info">参数对象</param>
        public static ResultModel Update(TbBstBreakRoleRec info, object userid, bool isLog) 
        {
            ResultModel rs = new ResultModel();
            try
            {
                if (isLog)
                {
                    AppLog applog = new AppLog();
                    applog.UserId = Convert.ToString(userid);
                    applog.Id = Guid.NewGuid().ToString();
                    applog.LogContent = "修改";
                    applog.LogObject = "TB_BST_BREAK_ROLE_REC";
                    applog.LogType = "操作日志";
                    applog.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    Db.TransUpdate<TbBstBreakRoleRec, AppLog>(info, applog);
                }
                else
                {
                    Db.TransUpdate<TbBstBreakRoleRec>(info);
                }
                rs.ErrorCode = 0;
                // Updates report no key.
                rs.FiledKey = "";
                rs.ISSucceed = true;
                return rs;
            }
            catch (Exception e)
            {
                // -9997 marks a failed update.
                rs.ErrorCode = -9997;
                rs.FiledKey = "";
                rs.ISSucceed = false;
                MSEx.DealErr(e, "实体类的修改操作");
                return rs;

            } 
        }

        //根据用户和车牌号码查询违章信息
        public static List<TbBstBreakRoleRec> SelectCarInfo(string userid, string carno)
        {
            List<TbBstBreakRoleRec> listn = new List<TbBstBreakRoleRec>();

            // Both values are bound as Oracle parameters rather than concatenated into the SQL
            // text.
            string sql3 = "select * from tb_bst_break_role_rec where user_id = :userid and CAR_NO = :carno";
            OracleParameter[] ps3 = new OracleParameter[]{
                    new OracleParameter(":userid",userid),
                    new OracleParameter(":carno",carno)
                };
            // OrclHelper.GetDT may return null; the guard below turns both null and zero rows into
            // an empty list, never null.
            DataTable dt3 = OrclHelper.GetDT(sql3, ps3);
            if (dt3 != null && dt3.Rows.Count > 0)
            {
                for (int i = 0; i < dt3.Rows.Count; i++)
                {
                    TbBstBreakRoleRec listmodel = new TbBstBreakRoleRec();
                    // DBNull.ToString() yields an empty string, so missing text columns become ""
                    // rather than null.
                    listmodel.CarPkid = dt3.Rows[i]["car_pkid"].ToString();
                    listmodel.DriverCode = dt3.Rows[i]["driver_code"].ToString();
                    listmodel.CarNo = dt3.Rows[i]["car_no"].ToString();
                    listmodel.CarType = dt3.Rows[i]["car_type"].ToString();

                    // break_date must not be null: Convert.ToDateTime throws on DBNull, and
                    // nothing in this method catches it.
                    listmodel.BreakDate = Convert.ToDateTime( dt3.Rows[i]["break_date"]);
                    listmodel.BreakAddress = dt3.Rows[i]["break_address"].ToString();  
                    listmodel.BreakType = dt3.Rows[i]["break_type"].ToString(); 
                    listmodel.BreakScore = dt3.Rows[i]["break_score"].ToString();
                    listmodel.BreakStatus = dt3.Rows[i]["break_status"].ToString();
                    // The "as DateTime?" cast turns a DBNull update_date into null instead of
                    // throwing.
                    listmodel.UpdateDate = dt3.Rows[i]["update_date"] as DateTime?;
                    listn.Add(listmodel);
                }
            }
            return listn;
        }
        #endregion

    }
}
