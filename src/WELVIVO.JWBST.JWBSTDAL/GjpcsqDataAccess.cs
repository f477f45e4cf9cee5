/*
 * Provides static create, read, update and delete calls for MsjFzGjpcsq records, used here under
 * the GjpcsqRecord alias, on top of the shared Db helper and its NHibernate Session. When isLog is
 * true, each write builds an AppLog entry naming MSJ_FZ_GJPCSQ and the acting user, and passes
 * record and entry together to the two-argument Db overload; otherwise it calls the one-argument
 * overload. Write methods catch every exception, hand it to MSEx.DealErr and report the outcome in
 * a ResultModel. Delete calls Load first to get the instance it removes.
 */
using System;
using System.Collections.Generic;
using NHibernate;
using NHibernate.Criterion;
using System.Collections;
using WELVIVO.Framework.MSException;
using WELVIVO.Framework.AuthUtility;
using WELVIVO.JWBST.JWBSTEntity;
using GjpcsqRecord = WELVIVO.JWBST.JWBSTEntity.MsjFzGjpcsq;

namespace WELVIVO.JWBST.JWBSTDAL
{
   public class GjpcsqDataAccess
    { 
       
	/// <summary>
	/// FiledKey echoes sqid as text in both the success and the failure result, so the caller can
	/// match the result to the key it asked for. If Load yields null, the logged path throws at the
	/// Enabled assignment and the catch reports -9994.
	/// </summary>
	public static ResultModel Delete(object sqid,object userid,bool isLog)
        {
                ResultModel _result = new ResultModel();
                try
                {  
			GjpcsqRecord my_Object = Load(sqid); 
			if(isLog){
  			 WELVIVO.Framework.AuthEntity.AppLog my_AppLog = new WELVIVO.Framework.AuthEntity.AppLog();  
                         my_AppLog.UserId = Convert.ToString(userid); 
                         my_AppLog.Id = Guid.NewGuid().ToString();
                         my_AppLog.LogContent = "删除";
                         my_AppLog.LogObject = "MSJ_FZ_GJPCSQ";
                         my_AppLog.LogType = "操作日志";
                         // Local time on a 24-hour clock, stored as formatted text rather than as
                         // a DateTime.
                         my_AppLog.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                         // Only the logged path sets Enabled to "0" before handing the record to
                         // the delete call; the unlogged path leaves Enabled as loaded.
                         my_Object.Enabled = "0";
                        Db.TransDelete<GjpcsqRecord, WELVIVO.Framework.AuthEntity.AppLog>(my_Object, my_AppLog);
						}else{
						   Db.TransDelete(my_Object); 
						}
					_result.ErrorCode = 0;
					_result.FiledKey = Convert.ToString(sqid);
					_result.ISSucceed = true;
					return _result; 
                }
                catch (Exception ex)
                {
					// -9994 marks a failed delete; Insert uses -9998 and Update uses -9997.
					_result.ErrorCode = -9994;
					_result.FiledKey = Convert.ToString(sqid);
					_result.ISSucceed = false;
					 // The exception is not rethrown here, so callers learn of the failure only
					 // through ISSucceed and ErrorCode.
					 MSEx.DealErr(ex, "实体类的删除操作");
                    return _result; 
                }
        }
		
		public static GjpcsqRecord Load(object sqid)
        { 
				  
                // Passes the key straight to Db.GetModel; whatever that returns for a missing key
                // is what Delete receives.
                return Db.GetModel<GjpcsqRecord>(sqid); 
			  		  
        }
		   
		  
       
	  /// <summary>
	  /// On any exception this returns null rather than an empty list, so callers must test for
	  /// null before iterating.
	  /// </summary>
	  public static IList<GjpcsqRecord> SelectList()
        {

            try
            {
                ICriteria _in = WELVIVO.JWBST.JWBSTDAL.Db.Session.CreateCriteria(typeof(GjpcsqRecord)); 
				// Only rows whose Enabled equals the string "1" are returned, so rows holding "0"
				// or any other value are left out.
				_in.Add(Restrictions.Eq("Enabled", "1"));

			
                IList<GjpcsqRecord> _result = _in.List<GjpcsqRecord>();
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
		
	
		public static ResultModel Insert(GjpcsqRecord info,object userid,bool isLog)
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
                         my_AppLog.LogObject = "MSJ_FZ_GJPCSQ";
                         my_AppLog.LogType = "操作日志";
                         my_AppLog.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
 
                        // Whatever the insert call returns becomes FiledKey; Convert.ToString
                        // turns a null return into an empty string.
                        myobj = Db.TransInsert<GjpcsqRecord, WELVIVO.Framework.AuthEntity.AppLog>(info, my_AppLog);
						}else{
						     myobj = Db.TransInsert(info); 
						}
                _result.ErrorCode = 0;
                _result.FiledKey = Convert.ToString(myobj);
                _result.ISSucceed = true;
			
                return _result;
            }
            catch (Exception ex)
            { 
				_result.ErrorCode = -9998;
				// No key was produced, so FiledKey is empty on failure.
				_result.FiledKey = "";
				_result.ISSucceed = false;
			    MSEx.DealErr(ex, "实体类的插入操作");
                return _result;
            }
        }
		
		/// <summary>
		/// FiledKey stays empty on success as well as on failure, so ISSucceed and ErrorCode are
		/// the only outcome signals.
		/// </summary>
		public static ResultModel Update(GjpcsqRecord info,object userid, bool isLog)
        {
            ResultModel _result = new ResultModel();
            try
            {
				if(isLog){
  			 WELVIVO.Framework.AuthEntity.AppLog my_AppLog = new WELVIVO.Framework.AuthEntity.AppLog();  
                         my_AppLog.UserId = Convert.ToString(userid); 
                         my_AppLog.Id = Guid.NewGuid().ToString();
                         my_AppLog.LogContent = "修改";
                         my_AppLog.LogObject = "MSJ_FZ_GJPCSQ";
                         my_AppLog.LogType = "操作日志";
                         my_AppLog.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
 
                         Db.TransUpdate<GjpcsqRecord,WELVIVO.Framework.AuthEntity.AppLog>(info,my_AppLog); 
						}else{
						  Db.TransUpdate<GjpcsqRecord>(info); 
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
		   
		
   } 
} 
