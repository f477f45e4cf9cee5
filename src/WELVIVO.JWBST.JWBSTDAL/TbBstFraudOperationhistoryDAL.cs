/*
 * Data access for TbBstFraudOperationhistory records through the Db helpers: single loads, a full
 * unfiltered list, and insert, update and delete calls that report the outcome in a ResultModel
 * instead of throwing. With isLog true, each write commits together with an AppLog row naming
 * TB_BST_FRAUD_OPERATIONHISTORY. Deletes remove the row whether or not a log is written.
 * Exceptions go to MSEx.DealErr and come back as a result with ISSucceed false and a negative
 * ErrorCode.
 */
using System;
using System.Collections.Generic;
using NHibernate;
using WELVIVO.Framework.MSException;
using System.Data.OracleClient;
using WELVIVO.Framework.AuthUtility;
using WELVIVO.Framework.AuthEntity;
using WELVIVO.JWBST.JWBSTEntity;

namespace WELVIVO.JWBST.JWBSTDAL  
{
  /// <summary>  
  /// 类名：TbBstFraudOperationhistoryDAL  
  /// </summary>
  public class TbBstFraudOperationhistoryDAL    
  {      
     /// <summary>    
     /// 方法：ResultModel Delete(object id, object userid, bool isLog)    
     /// 描述：删除一条数据    
     /// 参数：Id    
    /// </summary>            
    public static ResultModel Delete(object id,object userid,bool isLog)        
    {     
          // Returns ErrorCode 0 on success and -9994 on failure, with FiledKey set to id in both
          // cases.
          ResultModel result = new ResultModel();
          try
          {
              // Load fetches the entity on the request's shared session, so the delete below acts
              // on that attached instance.
              TbBstFraudOperationhistory jt = Load(id);
              // Unlike the soft delete in MsjJwbAqjsffgcZysjryDAL, both branches remove the row;
              // isLog only adds a log entry in the same transaction.
              if (isLog)
              {
                  // The log holds userid as text, a new GUID id, the action text, the table name,
                  // the log type and the time as yyyy-MM-dd HH:mm:ss.
                  AppLog log = new AppLog();
                  log.UserId = Convert.ToString(userid);
                  log.Id = Guid.NewGuid().ToString();
                  log.LogContent = "删除";
                  log.LogObject = "TB_BST_FRAUD_OPERATIONHISTORY";
                  log.LogType = "操作日志";
                  log.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                  Db.TransDelete<TbBstFraudOperationhistory, AppLog>(jt, log);
              }
              else
              {
                  Db.TransDelete(jt);
              }
              result.ErrorCode = 0;
              result.FiledKey = Convert.ToString(id);
              result.ISSucceed = true;
              return result;
          }
          catch (Exception ex)
          {
              result.ErrorCode = -9994;
              result.FiledKey = Convert.ToString(id);
              result.ISSucceed = false;
              MSEx.DealErr(ex, "实体类的删除操作");
              return result;
          }
    }    
    /// <summary>     
    /// 方法：Load(object id)    
    /// 描述：获取一个指定Id的对象    
    /// </summary>            
    public static TbBstFraudOperationhistory Load(object id)      
    {   
          // Db.GetModel uses ISession.Get, so a missing id gives null rather than an exception.
          return Db.GetModel<TbBstFraudOperationhistory>(id);
    } 
    /// <summary>     
    /// 方法：IList<TbBstFraudOperationhistory> SelectList()  
    /// 描述：查询所有的数据表 
    /// </summary>            
    public static IList<TbBstFraudOperationhistory> SelectList()
    {
         try 
         { 
             // No restriction is added, so every row is listed; on failure the method returns
             // null.
             ICriteria criteria = Db.Session.CreateCriteria(typeof(TbBstFraudOperationhistory));
             IList<TbBstFraudOperationhistory> list = criteria.List<TbBstFraudOperationhistory>();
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
    /// 方法：ResultModel Insert(TbBstFraudOperationhistory info, object userid, bool isLog)    
    /// 描述：插入一条数据    
    /// 参数：实体类info    
    /// </summary>            
    public static ResultModel Insert(TbBstFraudOperationhistory info, object userid, bool isLog)           
    {   
          ResultModel result = new ResultModel();
          try
          {
              object ReturnPkId;
              // The identifier from Save is returned as FiledKey; the logged path commits the
              // insert and its log together.
              if (isLog)
              {
                  AppLog log = new AppLog();
                  log.UserId = Convert.ToString(userid);
                  log.Id = Guid.NewGuid().ToString();
                  log.LogContent = "新建";
                  log.LogObject = "TB_BST_FRAUD_OPERATIONHISTORY";
                  log.LogType = "操作日志";
                  log.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                  ReturnPkId = Db.TransInsert<TbBstFraudOperationhistory, AppLog>(info, log);
              }
              else
              {
                  ReturnPkId = Db.TransInsert<TbBstFraudOperationhistory>(info);
              }
              result.ErrorCode = 0;
              result.FiledKey = Convert.ToString(ReturnPkId);
              result.ISSucceed = true;
              return result;
          }
          catch (Exception ex)
          {
              // -9998 marks a failed insert, with an empty FiledKey.
              result.ErrorCode = -9998;
              result.FiledKey = "";
              result.ISSucceed = false;
              MSEx.DealErr(ex, "实体类的插入操作");
              return result;
          } 
    }       
    /// <summary>    
    /// 方法：ResultModel Update(TbBstFraudOperationhistory info, object userid, bool isLog)    
    /// 描述：修改一条数据    
    /// 参数：实体类info    
    /// </summary>            
    public static ResultModel Update(TbBstFraudOperationhistory info, object userid, bool isLog)           
    {      
          ResultModel result = new ResultModel();
          try
          {
              // The logged path commits the update and its log in one transaction; FiledKey stays
              // empty on success and failure, and -9997 marks a failure.
              if (isLog)
              {
                  AppLog log = new AppLog();
                  log.UserId = Convert.ToString(userid);
                  log.Id = Guid.NewGuid().ToString();
                  log.LogContent = "修改";
                  log.LogObject = "TB_BST_FRAUD_OPERATIONHISTORY";
                  log.LogType = "操作日志";
                  log.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                  Db.TransUpdate<TbBstFraudOperationhistory, AppLog>(info, log);
              }
              else
              {
                  Db.TransUpdate(info);
              }
              result.ErrorCode = 0;
              result.FiledKey = "";
              result.ISSucceed = true;
              return result;
          }
          catch (Exception ex)
          {
              result.ErrorCode = -9997;
              result.FiledKey = "";
              result.ISSucceed = false;
              MSEx.DealErr(ex, "实体类的修改操作");
              return result;
          }
    }  
  }
}
