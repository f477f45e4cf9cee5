/*
 * Supplies static create, read, update and delete calls for TbBstOnlineAsk rows through the shared
 * Db helper and its NHibernate Session, plus a raw SQL count through OrclHelper. With isLog true,
 * writes build an AppLog entry tagged TB_BST_ONLINE_ASK and pass it with the row to the
 * two-argument Db overload. Delete behaves differently from the other calls on its logged path: it
 * flags the row instead of deleting it. The CRUD calls catch exceptions, forward them to
 * MSEx.DealErr and report through a ResultModel, while the count method lets exceptions reach the
 * caller.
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

namespace WELVIVO.JWBST.JWBSTDAL
{
   public class TbBstOnlineAskDAL
    { 
       
	/// <summary>
	/// With isLog true the row is kept and marked deleted through an update; with isLog false it is
	/// physically removed. FiledKey carries id as text in both outcomes.
	/// </summary>
	public static ResultModel Delete(object id,object userid,bool isLog)
        {
                ResultModel _result = new ResultModel();
                try
                {  
			TbBstOnlineAsk my_Object = Load(id); 
			if(isLog){
  			 WELVIVO.Framework.AuthEntity.AppLog my_AppLog = new WELVIVO.Framework.AuthEntity.AppLog();  
                         my_AppLog.UserId = Convert.ToString(userid); 
                         my_AppLog.Id = Guid.NewGuid().ToString();
                         my_AppLog.LogContent = "删除";
                         my_AppLog.LogObject = "TB_BST_ONLINE_ASK";
                         my_AppLog.LogType = "操作日志";
                         my_AppLog.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
						// Deltag 1 and the current time in Deltime mark the row as deleted; these
						// fields are saved through TransUpdate rather than a delete.
						my_Object.Deltag = 1;
						my_Object.Deltime = DateTime.Now;
                        Db.TransUpdate<TbBstOnlineAsk, WELVIVO.Framework.AuthEntity.AppLog>(my_Object, my_AppLog);
						}else{
						   Db.TransDelete(my_Object); 
						}
					_result.ErrorCode = 0;
					_result.FiledKey = Convert.ToString(id);
					_result.ISSucceed = true;
					return _result; 
                }
                catch (Exception ex)
                {
					// -9994 signals a failed delete; a null from Load makes the Deltag assignment
					// throw and lands here on the logged path.
					_result.ErrorCode = -9994;
					_result.FiledKey = Convert.ToString(id);
					_result.ISSucceed = false;
					 // The exception is not rethrown after MSEx.DealErr, so callers must read
					 // ISSucceed.
					 MSEx.DealErr(ex, "实体类的删除操作");
                    return _result; 
                }
        }
		
		public static TbBstOnlineAsk Load(object id)
        { 
				  
                // Primary-key lookup through Db.GetModel.
                return Db.GetModel<TbBstOnlineAsk>(id); 
			  		  
        }
		   
		  
       
	  /// <summary>
	  /// No filter is applied, so rows flagged with Deltag 1 by a logged Delete are returned as
	  /// well. A query exception yields null rather than an empty list.
	  /// </summary>
	  public static IList<TbBstOnlineAsk> SelectList()
        {

            try
            {
                ICriteria _in = WELVIVO.JWBST.JWBSTDAL.Db.Session.CreateCriteria(typeof(TbBstOnlineAsk)); 
		
			
                IList<TbBstOnlineAsk> _result = _in.List<TbBstOnlineAsk>();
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
		
	
		public static ResultModel Insert(TbBstOnlineAsk info,object userid,bool isLog)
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
                         my_AppLog.LogObject = "TB_BST_ONLINE_ASK";
                         my_AppLog.LogType = "操作日志";
                         my_AppLog.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
 
                        myobj = Db.TransInsert<TbBstOnlineAsk, WELVIVO.Framework.AuthEntity.AppLog>(info, my_AppLog);
						}else{
						     myobj = Db.TransInsert(info); 
						}
                _result.ErrorCode = 0;
                // The insert call's return value becomes FiledKey; a null return becomes an empty
                // string.
                _result.FiledKey = Convert.ToString(myobj);
                _result.ISSucceed = true;
			
                return _result;
            }
            catch (Exception ex)
            { 
				_result.ErrorCode = -9998;
				// On failure there is no key, so FiledKey is empty.
				_result.FiledKey = "";
				_result.ISSucceed = false;
			    MSEx.DealErr(ex, "实体类的插入操作");
                return _result;
            }
        }
		
		/// <summary>
		/// FiledKey stays empty whatever the outcome; rely on ISSucceed and ErrorCode.
		/// </summary>
		public static ResultModel Update(TbBstOnlineAsk info,object userid, bool isLog)
        {
            ResultModel _result = new ResultModel();
            try
            {
				if(isLog){
  			 WELVIVO.Framework.AuthEntity.AppLog my_AppLog = new WELVIVO.Framework.AuthEntity.AppLog();  
                         my_AppLog.UserId = Convert.ToString(userid); 
                         my_AppLog.Id = Guid.NewGuid().ToString();
                         my_AppLog.LogContent = "修改";
                         my_AppLog.LogObject = "TB_BST_ONLINE_ASK";
                         my_AppLog.LogType = "操作日志";
                         my_AppLog.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
 
                         Db.TransUpdate<TbBstOnlineAsk,WELVIVO.Framework.AuthEntity.AppLog>(info,my_AppLog); 
						}else{
						  Db.TransUpdate<TbBstOnlineAsk>(info); 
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

	    //获取法制人员未回复提问
	    public static int GetUnOnlineAskByJZ(string JZ)
	    {
	        // Counts rows with REPLYSIGN = 0 whose CATEGORY equals JZ; JZ is bound as a parameter
	        // instead of being concatenated into the SQL text.
	        string sql = "select count(*) from TB_BST_ONLINE_ASK where REPLYSIGN = 0 and CATEGORY = :JZ";
	        OracleParameter[] paras = new OracleParameter[]{new OracleParameter(":JZ",JZ)};
            // count(*) returns a numeric object that Convert.ToInt32 narrows to int. With no catch
            // here, database errors propagate to the caller instead of reaching MSEx.DealErr.
            return Convert.ToInt32(OrclHelper.ExecuteScalar(sql, paras));


	    }
	    
		   
		
   } 
} 
