/*
 * Supplies static create, read, update and delete calls for TbBstVersion rows through the shared
 * Db helper and its NHibernate Session, and a raw SQL lookup of the newest version through
 * OrclHelper. When isLog is true, each write sends an AppLog entry tagged TB_BST_VERSION together
 * with the row to the two-argument Db overload. The CRUD methods catch exceptions, pass them to
 * MSEx.DealErr and answer with a ResultModel. GetLastVno builds a TbBstVersion by hand from the
 * first row of a DataTable and has no catch of its own.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NHibernate;
using NHibernate.Criterion;
using System.Collections;
using WELVIVO.Framework.MSException;
using WELVIVO.Framework.AuthUtility;
using WELVIVO.JWBST.JWBSTEntity;
using System.Data.OracleClient;
using System.Data;

namespace WELVIVO.JWBST.JWBSTDAL
{
   public class TbBstVersionDAL
    { 
       
	/// <summary>
	/// Both paths physically delete the row; no flag is set. FiledKey echoes versionid as text
	/// whether or not the delete succeeds.
	/// </summary>
	public static ResultModel Delete(object versionid,object userid,bool isLog)
        {
                ResultModel _result = new ResultModel();
                try
                {  
			TbBstVersion my_Object = Load(versionid); 
			if(isLog){
  			 WELVIVO.Framework.AuthEntity.AppLog my_AppLog = new WELVIVO.Framework.AuthEntity.AppLog();  
                         my_AppLog.UserId = Convert.ToString(userid); 
                         my_AppLog.Id = Guid.NewGuid().ToString();
                         my_AppLog.LogContent = "删除";
                         my_AppLog.LogObject = "TB_BST_VERSION";
                         my_AppLog.LogType = "操作日志";
                         my_AppLog.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
 
                        Db.TransDelete<TbBstVersion, WELVIVO.Framework.AuthEntity.AppLog>(my_Object, my_AppLog);
						}else{
						   Db.TransDelete(my_Object); 
						}
					_result.ErrorCode = 0;
					_result.FiledKey = Convert.ToString(versionid);
					_result.ISSucceed = true;
					return _result; 
                }
                catch (Exception ex)
                {
					// -9994 reports a failed delete, for instance when a null from Load makes the
					// delete call throw.
					_result.ErrorCode = -9994;
					_result.FiledKey = Convert.ToString(versionid);
					_result.ISSucceed = false;
					 // The failure result is returned after MSEx.DealErr; nothing is rethrown.
					 MSEx.DealErr(ex, "实体类的删除操作");
                    return _result; 
                }
        }
		
		public static TbBstVersion Load(object versionid)
        { 
				  
                // Fetches one version by primary key through Db.GetModel.
                return Db.GetModel<TbBstVersion>(versionid); 
			  		  
        }
		   
		  
       
	  /// <summary>
	  /// All rows come back unfiltered; null is returned if the query throws.
	  /// </summary>
	  public static IList<TbBstVersion> SelectList()
        {

            try
            {
                ICriteria _in = WELVIVO.JWBST.JWBSTDAL.Db.Session.CreateCriteria(typeof(TbBstVersion)); 
		
			
                IList<TbBstVersion> _result = _in.List<TbBstVersion>();
                return _result;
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
		
	
		public static ResultModel Insert(TbBstVersion info,object userid,bool isLog)
        {
            ResultModel _result = new ResultModel();
            try
            {
                object myobj;
				if(isLog){
  			 WELVIVO.Framework.AuthEntity.AppLog my_AppLog = new WELVIVO.Framework.AuthEntity.AppLog();  
                         my_AppLog.UserId = Convert.ToString(userid); 
                         my_AppLog.Id = Guid.NewGuid().ToString();
                         my_AppLog.LogContent = "新建";
                         my_AppLog.LogObject = "TB_BST_VERSION";
                         my_AppLog.LogType = "操作日志";
                         my_AppLog.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
 
                        myobj = Db.TransInsert<TbBstVersion, WELVIVO.Framework.AuthEntity.AppLog>(info, my_AppLog);
						}else{
						     myobj = Db.TransInsert(info); 
						}
                _result.ErrorCode = 0;
                // The key returned by the insert call is reported as text; a null return gives an
                // empty string.
                _result.FiledKey = Convert.ToString(myobj);
                _result.ISSucceed = true;
			
                return _result;
            }
            catch (Exception ex)
            { 
				_result.ErrorCode = -9998;
				// No key exists after a failed insert, so FiledKey is empty.
				_result.FiledKey = "";
				_result.ISSucceed = false;
			    MSEx.DealErr(ex, "实体类的插入操作");
                return _result;
            }
        }
		
		/// <summary>
		/// FiledKey is empty in both outcomes; ISSucceed and ErrorCode carry the result.
		/// </summary>
		public static ResultModel Update(TbBstVersion info,object userid, bool isLog)
        {
            ResultModel _result = new ResultModel();
            try
            {
				if(isLog){
  			 WELVIVO.Framework.AuthEntity.AppLog my_AppLog = new WELVIVO.Framework.AuthEntity.AppLog();  
                         my_AppLog.UserId = Convert.ToString(userid); 
                         my_AppLog.Id = Guid.NewGuid().ToString();
                         my_AppLog.LogContent = "修改";
                         my_AppLog.LogObject = "TB_BST_VERSION";
                         my_AppLog.LogType = "操作日志";
                         my_AppLog.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
 
                         Db.TransUpdate<TbBstVersion,WELVIVO.Framework.AuthEntity.AppLog>(info,my_AppLog); 
						}else{
						  Db.TransUpdate<TbBstVersion>(info); 
						}
			
				_result.ErrorCode = 0;
				_result.FiledKey = ""; 
				_result.ISSucceed = true;
			
                return _result;
            }
            catch (Exception ex)
            {
				_result.ErrorCode = -9997;
				_result.FiledKey = ""; 
				_result.ISSucceed = false;
			    MSEx.DealErr(ex, "实体类的修改操作");
                return _result;
            }
        }



       //获取最新的app版本信息
	    public static TbBstVersion GetLastVno()
        { 
			// The subquery finds the highest VERSION_NUM, and the outer query returns every row
			// that carries that number.
			string sql = "select * from TB_BST_VERSION where VERSION_NUM = (select max(VERSION_NUM) from TB_BST_VERSION)";
                    // This method has no catch, so query failures and the conversion errors below
                    // reach the caller directly.
                    DataTable dt = OrclHelper.GetDT(sql);
            // Created before the query result is checked, so an empty table still returns this
            // object with default field values and never null.
            TbBstVersion fc = new TbBstVersion();
            if (dt.Rows.Count > 0 && dt != null)
            {
                // Only the first row is read; if several rows share the highest VERSION_NUM, the
                // database's row order decides which one is used.
                fc.VersionId = dt.Rows[0]["VERSION_ID"].ToString();
               // Convert.ToInt32 throws on DBNull, so a null VERSION_NUM would propagate as an
               // exception.
               fc.VersionNum = Convert.ToInt32(dt.Rows[0]["VERSION_NUM"]);
				// The date is turned into text and parsed back under the current culture; a null
				// column yields an empty string, which fails to parse.
				fc.VersionData = Convert.ToDateTime( dt.Rows[0]["VERSION_DATA"].ToString());
				fc.VersionUrl = dt.Rows[0]["VERSION_URL"].ToString();
				// ToString on a DBNull value gives an empty string, so null text columns arrive as
				// "" rather than null.
				fc.Isenforce = dt.Rows[0]["ISENFORCE"].ToString();
				fc.Postedby = dt.Rows[0]["POSTEDBY"].ToString();
				fc.VersionRemark = dt.Rows[0]["VERSION_REMARK"].ToString();
				                
                return fc; 
            }
            else
            {
                
            // Reached when the table has no rows; the object built above is returned with its
            // defaults.
            return fc; 
            }
			  		  
           }
		   
		
   } 
} 
