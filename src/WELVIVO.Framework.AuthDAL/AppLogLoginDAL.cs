/*
 * Deletes, loads, inserts and updates AppLogLogin records through Db without writing any AppLog
 * entry. Each method reports its outcome in a different shape: Delete returns a ResultModel,
 * Insert returns the new key or the boxed int -9999, and Update returns the string "1" or -9999.
 */
using System;
using WELVIVO.Framework.AuthEntity;
using System.Data.SqlClient;
using WELVIVO.Framework.AuthUtility;
using NHibernate;
using WELVIVO.Framework.MSException;

namespace WELVIVO.Framework.AuthDAL
{
    public class AppLogLoginDAL
    {
        /// <summary>
        /// 根据实体id删除实体
        /// </summary>
        public static ResultModel Delete(Object id)
        {
            ResultModel resultModel = new ResultModel();
            try
            {
                AppLogLogin model = Load(id);
                Db.TransDelete(model);
                resultModel.ErrorCode = 0;
                resultModel.FiledKey = System.Convert.ToString(id);
                resultModel.ISSucceed = true;
                return resultModel;
            }
            catch (Exception ex)
            {
                resultModel.ErrorCode = -9994;
                resultModel.FiledKey = System.Convert.ToString(id);
                resultModel.ISSucceed = false;
                MSEx.DealErr(ex, "实体类的删除操作");
                return resultModel;
            }
        }

        /// <summary>
        /// 载入实体
        /// </summary>
        public static AppLogLogin Load(Object id)
        {
            return Db.GetModel<AppLogLogin>(id);
        }

        /// <summary>
        /// 插入实体
        /// </summary>
        public static Object Insert(AppLogLogin info)
        {
            try
            {
                object o = Db.TransInsert(info);
                return o;
            }
            catch (Exception ex)
            {
                MSEx.DealErr(ex, "");
                // The failure value is an int, while success returns whatever TransInsert gives
                // back, so callers must compare the result with -9999 rather than rely on its
                // type.
                return -9999;
            }
        }
		/// <summary>
		/// 更新实体
		/// </summary>
		/// <param name="info">更新的实体</param>
		/// <returns>更新操作的结果和错误信息</returns>
		public static Object Update(AppLogLogin info)
		{
			try
			{
			    Db.TransUpdate(info);
			    // Success is the string "1" and failure the int -9999, so a caller comparing
			    // against only one type will miss the other case.
			    return "1";
			}
			catch (Exception ex)
			{
				MSEx.DealErr(ex, "");
				return -9999;
			}
		}
    }
}
