/*
 * Static data access for TbBstCar rows, keyed by car_pkid. The standard Insert, Update and Delete
 * use Db's transactional helpers, adding an optional AppLog row, and they turn exceptions into
 * ResultModel failure codes. A set of custom checks runs parameterized SQL through OrclHelper.
 * CheckNum and CheckRepeat count rows to decide whether a user may add a car. The two CheckCarBy
 * methods return partly filled entities for a user's cars that are not marked deleted.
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
    public class TbBstCarDAL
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
                // The car is loaded first, because TransDelete works on the entity object, not on
                // its key.
                TbBstCar info = Load(carpkid);
                if (isLog)
                {
                    WELVIVO.Framework.AuthEntity.AppLog applog = new WELVIVO.Framework.AuthEntity.AppLog();
                    applog.UserId = Convert.ToString(userid);
                    applog.Id = Guid.NewGuid().ToString();
                    applog.LogContent = "删除";
                    applog.LogObject = "TB_BST_CAR";
                    applog.LogType = "操作日志";
                    // The timestamp is saved as text in year-month-day 24-hour form.
                    applog.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"); 
                    // The row is removed and the log row written through one two-type TransDelete
                    // call; without logging, only the delete runs.
                    Db.TransDelete<TbBstCar, AppLog>(info, applog);
                }
                else
                {
                    Db.TransDelete<TbBstCar>(info);
                }
                rs.ErrorCode = 0;
                rs.FiledKey =Convert.ToString( carpkid) ;
                rs.ISSucceed = true; 
                return rs;
            }
            catch (Exception e)
            {
                // -9994 flags a failed delete, and FiledKey still carries the requested key.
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
		/// <param name="carpkid">carpkid主键</param>
        public static TbBstCar Load(object carpkid) 
        { 
            // Exceptions from Db.GetModel are not caught here; they propagate to the caller.
            return Db.GetModel<TbBstCar>(carpkid);
        } 
        #endregion

        #region 对象列表加载

		/// <summary>
		/// 对象列表加载
		/// </summary>
		public static IList<TbBstCar> SelectList() 
        {
            try
            {
                ICriteria ic = Db.Session.CreateCriteria(typeof(TbBstCar));
                // No filter is applied, so cars flagged ISDEL or unaudited are included.
                IList<TbBstCar> il = ic.List<TbBstCar>();
                return il;
            }
            catch (Exception e)
            {
                MSEx.DealErr(e, "查询");
                // A failed query yields null rather than an empty list.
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
        public static ResultModel Insert(TbBstCar info, object userid, bool isLog) 
        {
            ResultModel rs = new ResultModel();
            try
            {
                object r;
                if (isLog)
                {
                    WELVIVO.Framework.AuthEntity.AppLog applog = new WELVIVO.Framework.AuthEntity.AppLog();
                    applog.UserId = Convert.ToString(userid);
                    applog.Id = Guid.NewGuid().ToString();
                    applog.LogContent = "新建";
                    applog.LogObject = "TB_BST_CAR";
                    applog.LogType = "操作日志";
                    applog.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"); 
                    r = Db.TransInsert<TbBstCar, AppLog>(info, applog);
                }
                else
                {
                    r = Db.TransInsert<TbBstCar>(info);
                }
                rs.ErrorCode = 0; 
                // FiledKey is the value TransInsert returned, as a string.
                rs.FiledKey =Convert.ToString( r);
                rs.ISSucceed = true;
                return rs;
            }
            catch (Exception e)
            {
                // -9998 flags a failed insert; FiledKey is empty.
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
        public static ResultModel Update(TbBstCar info, object userid, bool isLog) 
        {
            ResultModel rs = new ResultModel();
            try
            {
                if (isLog)
                {
                    WELVIVO.Framework.AuthEntity.AppLog applog = new WELVIVO.Framework.AuthEntity.AppLog();
                    applog.UserId = Convert.ToString(userid);
                    applog.Id = Guid.NewGuid().ToString();
                    applog.LogContent = "修改";
                    applog.LogObject = "TB_BST_CAR";
                    applog.LogType = "操作日志";
                    applog.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    Db.TransUpdate<TbBstCar, AppLog>(info, applog);
                }
                else
                {
                    Db.TransUpdate<TbBstCar>(info);
                }
                rs.ErrorCode = 0;
                // No key is returned for updates.
                rs.FiledKey = "";
                rs.ISSucceed = true;
                return rs;
            }
            catch (Exception e)
            {
                // -9997 flags a failed update.
                rs.ErrorCode = -9997;
                rs.FiledKey = "";
                rs.ISSucceed = false;
                MSEx.DealErr(e, "实体类的修改操作");
                return rs;

            } 
        }
        #endregion

        #region 自定义方法
        /// <summary>
        /// 检查车辆数量是否允许添加
        /// </summary>
        /// <param name="userid">传入用户主键</param>
        /// <param name="Carnum">传入允许添加的车辆数量</param>
        /// <returns></returns>
        public static Boolean CheckNum(string userid, int Carnum)
        {
            // Only audited cars (isaudit = '1') are counted, and ISDEL is not checked, so audited
            // cars flagged as deleted still count.
            string sql = "select count(*) from tb_bst_car where user_id = :userid and isaudit = '1'";
            OracleParameter[] ps = new OracleParameter[] { 
                new OracleParameter(":userid",userid)
                };
            // Convert.ToInt32 turns the numeric scalar that count(*) returns into an int.
            int count = Convert.ToInt32(OrclHelper.ExecuteScalar(sql, ps));
            // This is a strict comparison: with Carnum 3, a count of 2 gives true (room for one
            // more), while a count of 3 gives false.
            if (Carnum > count)
            {
                return true;
            }
            else
            {
                return false;               
            }
        }

        /// <summary>
        /// 添加车辆查重
        /// </summary>
        /// <param name="userid">用户主键</param>
        /// <param name="carlicense">车牌号</param>
        /// <returns></returns>
        public static Boolean CheckRepeat(string userid, string carlicense)
        {
            // Only cars with ISDEL = '0' are matched, so a plate on a deleted car can be
            // registered again.
            string sql = "select count(*) from tb_bst_car where user_id = :userid and car_carlicense =:carlicense and ISDEL = '0'";
            OracleParameter[] ps = new OracleParameter[] { 
                new OracleParameter(":userid",userid),
                new OracleParameter(":carlicense",carlicense)
                };
            int i = Convert.ToInt32(OrclHelper.ExecuteScalar(sql, ps));
            // True means no live car with this plate exists for the user, so adding one is
            // allowed.
            if (i == 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 根据用户ID查询车辆信息
        /// </summary>
        /// <returns></returns>
        public static List<TbBstCar> CheckCarByUserID(string userID)
        {
            List<TbBstCar> listn = new List<TbBstCar>();
            // Cars with ISDEL other than '0' are left out.
            string sql = "select * from tb_bst_car where USER_ID =:userid and ISDEL = '0'";
            OracleParameter[] ps = new OracleParameter[]{
                new OracleParameter(":userid",userID)
            };
            DataTable dt = OrclHelper.GetDT(sql,ps);
            // Null or empty results both give an empty list.
            if (dt != null && dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    TbBstCar listmodel = new TbBstCar();
                    // Only the key, plate and audit flag are filled; the other properties keep
                    // their default values.
                    listmodel.CarPkid = dt.Rows[i]["CAR_PKID"].ToString();
                    listmodel.CarCarlicense = dt.Rows[i]["CAR_CARLICENSE"].ToString();
                    listmodel.Isaudit = dt.Rows[i]["ISAUDIT"].ToString();
                    listn.Add(listmodel);
                }
            }
            return listn;
        }

        /// <summary>
        /// 根据用户ID和审核状态查询车辆信息
        /// </summary>
        /// <returns></returns>
        public static List<TbBstCar> CheckCarByUserIDAndAudit(string userID,string audit)
        {
            List<TbBstCar> listn = new List<TbBstCar>();
            // Both the audit status and the not-deleted condition must match.
            string sql = "select * from tb_bst_car where USER_ID =:userID and ISAUDIT =:isaudit and ISDEL = '0'";
            OracleParameter[] ps = new OracleParameter[]{
                new OracleParameter(":userid",userID),
                new OracleParameter(":isaudit",audit)
            };
            DataTable dt = OrclHelper.GetDT(sql, ps);
            if (dt != null && dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    TbBstCar listmodel = new TbBstCar();
                    // Like CheckCarByUserID, this maps only the key, plate and audit flag.
                    listmodel.CarPkid = dt.Rows[i]["CAR_PKID"].ToString();
                    listmodel.CarCarlicense = dt.Rows[i]["CAR_CARLICENSE"].ToString();
                    listmodel.Isaudit = dt.Rows[i]["ISAUDIT"].ToString();
                    listn.Add(listmodel);
                }
            }
            return listn;
        }
        #endregion
    }
}
