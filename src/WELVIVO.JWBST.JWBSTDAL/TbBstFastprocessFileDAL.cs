/*
 * Data access for TbBstFastprocessFile records, which hold uploaded files keyed by a FASTLSH
 * value. The usual Load, SelectList, Insert, Update and Delete go through the Db helper and its
 * NHibernate session, optionally adding an AppLog row tagged TB_BST_FASTPROCESS_FILE, and write
 * failures become a ResultModel with a negative ErrorCode. Two extra methods bypass NHibernate and
 * run raw Oracle SQL through OrclHelper with bound parameters. IsExistLSH counts the rows for a
 * FASTLSH value, and GetPicByLSH reads those rows into new, unattached entity objects. Neither
 * raw-SQL method catches exceptions, so database errors reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Data.OracleClient;
using WELVIVO.JWBST.JWBSTEntity;
using WELVIVO.Framework.MSException;
using System.Collections;
using NHibernate;
using WELVIVO.Framework.AuthEntity;
using WELVIVO.Framework.AuthUtility;

namespace WELVIVO.JWBST.JWBSTDAL
{
    /// <summary>
    /// TbBstFastprocessFile的数据访问层
    /// </summary>
    public class TbBstFastprocessFileDAL
    {
		/// <summary>
        /// 删除
        /// </summary>
        public static ResultModel Delete(object fileid, object userid, bool isLog)
        {
            ResultModel result = new ResultModel();
			try
			{
                // TransDelete receives the loaded entity, so the record is fetched first. A load
                // failure is caught below and returns -9994.
                TbBstFastprocessFile Info = Load(fileid);

                if (isLog)
                {
                    AppLog log = new AppLog();
                    // A null userid is logged as an empty string.
                    log.UserId = Convert.ToString(userid);
                    log.Id = Guid.NewGuid().ToString();
                    log.LogContent = "删除";
                    log.LogObject = "TB_BST_FASTPROCESS_FILE";
                    log.LogType = "操作日志";
                    // The log time is local time in 24-hour year-month-day hour:minute:second
                    // text.
                    log.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    Db.TransDelete<TbBstFastprocessFile, AppLog>(Info, log);
                }
                else
                {
                    Db.TransDelete<TbBstFastprocessFile>(Info);
                }
				result.ErrorCode = 0;
                // The requested file id is returned as text on success.
                result.FiledKey = Convert.ToString(fileid);
				result.ISSucceed = true;
				return result;
			}
			catch (Exception ex)
			{
				// -9994 marks a failed delete, and the file id is still reported.
				result.ErrorCode = -9994;
                result.FiledKey = Convert.ToString(fileid);
				result.ISSucceed = false;
				MSEx.DealErr(ex, "实体类的删除操作");
				return result;
			}
		}

		/// <summary>
        /// 装载一个实体对象
        /// </summary>
        public static TbBstFastprocessFile Load(Object fileid)
		{
            // There is no catch here, so a GetModel failure surfaces to the caller.
            return Db.GetModel<TbBstFastprocessFile>(fileid);
		}

		
		/// <summary>
        /// 获取所有符合条件的记录
        /// </summary>
        public static IList<TbBstFastprocessFile> SelectList()
        {
            try
            {
                ICriteria criteria = Db.Session.CreateCriteria(typeof(TbBstFastprocessFile));
                // Every row is listed with no filter. Null is returned below only when the query
                // throws.
                IList<TbBstFastprocessFile> list = criteria.List<TbBstFastprocessFile>();
                return list;
            }
            catch (Exception ex)
            {
                MSEx.DealErr(ex, "查询");
                return null;
            }
            finally
            {
            }

        }

        /// <summary>
        /// 新建功能
        /// </summary>
        public static ResultModel Insert(TbBstFastprocessFile info, object userid, bool isLog)
        {
            ResultModel result = new ResultModel();
            try
            {
                Object oop;
                if (isLog)
                {
                    AppLog log = new AppLog();
                    log.UserId = Convert.ToString(userid);
                    log.Id = Guid.NewGuid().ToString();
                    log.LogContent = "新建";
                    log.LogObject = "TB_BST_FASTPROCESS_FILE";
                    log.LogType = "操作日志";
                    log.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    // The returned object is used as the new file's key.
                    oop = Db.TransInsert<TbBstFastprocessFile, AppLog>(info, log);
                }
                else
                {
                    oop = Db.TransInsert<TbBstFastprocessFile>(info);
                }
                result.ErrorCode = 0;
                // An empty string results if the insert returned null.
                result.FiledKey = Convert.ToString(oop);
                result.ISSucceed = true;
                return result;
            }
            catch (Exception ex)
            {
                // -9998 marks a failed insert, and no key is reported.
                result.ErrorCode = -9998;
                result.FiledKey = "";
                result.ISSucceed = false;
                MSEx.DealErr(ex, "实体类的插入操作");
                return result;
            }
        }
		/// <summary>
        /// 修改功能
        /// </summary>
        public static ResultModel Update(TbBstFastprocessFile info, object userid, bool isLog)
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
                    log.LogObject = "TB_BST_FASTPROCESS_FILE";
                    log.LogType = "操作日志";
                    log.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    Db.TransUpdate<TbBstFastprocessFile, AppLog>(info, log);
                }
                else
                {
                    Db.TransUpdate<TbBstFastprocessFile>(info);
                }
                result.ErrorCode = 0;
                // No key is returned on update.
                result.FiledKey = "";
                result.ISSucceed = true;
                return result;
            }
            catch (Exception ex)
            {
                // -9997 marks a failed update.
                result.ErrorCode = -9997;
                result.FiledKey = "";
                result.ISSucceed = false;
                MSEx.DealErr(ex, "实体类的修改操作");
                return result;
            }
        }

        #region 自定义方法

        /// <summary>
        /// Returns true when at least one file row has the given FASTLSH. For example, a count of 3
        /// gives true and a count of 0 gives false.
        /// </summary>
        public static bool IsExistLSH(string LSH)
        {
            string sql = "select count(*) from TB_BST_FASTPROCESS_FILE where FASTLSH = :lsh";

            OracleParameter[] parms = new OracleParameter[] {
                new OracleParameter(":LSH", LSH),
            };
            // The scalar from count(*) is converted to int. A conversion or database error is not
            // caught and propagates.
            int num = Convert.ToInt32(OrclHelper.ExecuteScalar(sql, parms));
            if (num > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Builds a list of TbBstFastprocessFile objects from every row whose FASTLSH equals lsh.
        /// The list is empty when none match.
        /// </summary>
        public static List<TbBstFastprocessFile> GetPicByLSH(string lsh)
        {
            List<TbBstFastprocessFile> list = new List<TbBstFastprocessFile>();

            // select * is read below by column position, so the result depends on the table's
            // column order.
            string sql = "select * from tb_bst_fastprocess_file where fastlsh = :lsh";
            OracleParameter[] parms = new OracleParameter[]{
                new OracleParameter(":lsh",lsh),
            
            };

            OracleDataReader reader = OrclHelper.ExecuteReader(sql, parms);
            while (reader.Read())
            {
                TbBstFastprocessFile obj = new TbBstFastprocessFile();
                // Columns 0 to 3 fill Fileid, Fastlsh, Filepicnum and Upfile in that order. A null
                // column becomes an empty string through DBNull.ToString.
                obj.Fileid = reader[0].ToString();
                obj.Fastlsh = reader[1].ToString();
                obj.Filepicnum =reader[2].ToString();
                obj.Upfile = reader[3].ToString();

                list.Add(obj);
            }
            // The reader is closed only after every row has been read.
            reader.Close();

            return list;
        }
        #endregion
    }
}
