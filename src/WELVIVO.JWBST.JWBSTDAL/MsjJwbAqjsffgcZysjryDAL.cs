  /*
   * Data access for MsjJwbAqjsffgcZysjry records, built on the Db helpers: single loads, a list of
   * enabled rows, and insert, update and delete calls that report the outcome in a ResultModel
   * instead of throwing. When isLog is true, each write commits together with an AppLog row in the
   * same transaction. A logged delete is a soft delete that sets Enabled to "0", and SelectList
   * filters those rows out. Exceptions are handed to MSEx.DealErr and reported through ErrorCode,
   * FiledKey and ISSucceed.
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
    /// 类名：MsjJwbAqjsffgcZysjryDAL  
    /// </summary>
    public class MsjJwbAqjsffgcZysjryDAL    
    {      
       /// <summary>    
       /// 方法：ResultModel Delete(object ryid, object userid, bool isLog)    
       /// 描述：删除一条数据    
       /// 参数：ryid    
      /// </summary>            
      public static ResultModel Delete(object ryid,object userid,bool isLog)        
      {     
            // Success gives ErrorCode 0 with FiledKey set to ryid; any exception gives -9994 with
            // the same FiledKey.
            ResultModel result = new ResultModel();
            try
            {
                // Load returns null for an unknown ryid; on the logged path, setting Enabled on
                // that null then throws, which ends as a -9994 result.
                MsjJwbAqjsffgcZysjry jt = Load(ryid);
                // The logged path keeps the row and only disables it, while the unlogged path
                // removes it, so the two settings leave different data behind.
                if (isLog)
                {
                    // The log records userid as text, a fresh GUID id, the action text, the table
                    // name, the log type and the current time in yyyy-MM-dd HH:mm:ss form.
                    AppLog log = new AppLog();
                    log.UserId = Convert.ToString(userid);
                    log.Id = Guid.NewGuid().ToString();
                    log.LogContent = "删除";
                    log.LogObject = "MSJ_JWB_AQJSFFGC_ZYSJRY";
                    log.LogType = "操作日志";
                    log.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    jt.Enabled = "0";
                    // Db.TransUpdate<T, L> commits the disabled row and its log together.
                    Db.TransUpdate<MsjJwbAqjsffgcZysjry, AppLog>(jt, log);
                }
                else
                {
                    Db.TransDelete(jt);
                }
                result.ErrorCode = 0;
                result.FiledKey = Convert.ToString(ryid);
                result.ISSucceed = true;
                return result;
            }
            catch (Exception ex)
            {
                result.ErrorCode = -9994;
                result.FiledKey = Convert.ToString(ryid);
                result.ISSucceed = false;
                MSEx.DealErr(ex, "实体类的删除操作");
                return result;
            }
      }    
      /// <summary>     
      /// 方法：Load(object ryid)    
      /// 描述：获取一个指定Id的对象    
      /// </summary>            
      public static MsjJwbAqjsffgcZysjry Load(object ryid)      
      {   
            return Db.GetModel<MsjJwbAqjsffgcZysjry>(ryid);
      } 
      /// <summary>     
      /// 方法：IList<MsjJwbAqjsffgcZysjry> SelectList()  
      /// 描述：查询所有的数据表 
      /// </summary>            
      public static IList<MsjJwbAqjsffgcZysjry> SelectList()
      {
           try 
           { 
                // Only rows with Enabled = "1" are listed, which hides rows soft-deleted by
                // Delete. The query runs on the request's shared session, so the returned entities
                // stay attached to it.
                ICriteria criteria = Db.Session.CreateCriteria(typeof(MsjJwbAqjsffgcZysjry));
                //加载查询条件
                criteria.Add(NHibernate.Criterion.Restrictions.Eq("Enabled","1"));
               IList<MsjJwbAqjsffgcZysjry> list = criteria.List<MsjJwbAqjsffgcZysjry>();
               return list;  
           }
           catch (Exception ex) 
           { 
               // On failure the caller gets null, not an empty list.
               MSEx.DealErr(ex, "查询");
               return null;
           } 
           finally                   
          { 
          } 
      }        
      /// <summary>    
      /// 方法：ResultModel Insert(MsjJwbAqjsffgcZysjry info, object userid, bool isLog)    
      /// 描述：插入一条数据    
      /// 参数：实体类info    
      /// </summary>            
      public static ResultModel Insert(MsjJwbAqjsffgcZysjry info, object userid, bool isLog)           
      {   
            ResultModel result = new ResultModel();
            try
            {
                object ReturnPkId;
                // ReturnPkId is the identifier that NHibernate's Save returns, passed back as
                // FiledKey so the caller learns the new key.
                if (isLog)
                {
                    AppLog log = new AppLog();
                    log.UserId = Convert.ToString(userid);
                    log.Id = Guid.NewGuid().ToString();
                    log.LogContent = "新建";
                    log.LogObject = "MSJ_JWB_AQJSFFGC_ZYSJRY";
                    log.LogType = "操作日志";
                    log.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    ReturnPkId = Db.TransInsert<MsjJwbAqjsffgcZysjry, AppLog>(info, log);
                }
                else
                {
                    ReturnPkId = Db.TransInsert<MsjJwbAqjsffgcZysjry>(info);
                }
                result.ErrorCode = 0;
                result.FiledKey = Convert.ToString(ReturnPkId);
                result.ISSucceed = true;
                return result;
            }
            catch (Exception ex)
            {
                // -9998 marks a failed insert; FiledKey is empty because no key was produced.
                result.ErrorCode = -9998;
                result.FiledKey = "";
                result.ISSucceed = false;
                MSEx.DealErr(ex, "实体类的插入操作");
                return result;
            } 
      }       
      /// <summary>    
      /// 方法：ResultModel Update(MsjJwbAqjsffgcZysjry info, object userid, bool isLog)    
      /// 描述：修改一条数据    
      /// 参数：实体类info    
      /// </summary>            
      public static ResultModel Update(MsjJwbAqjsffgcZysjry info, object userid, bool isLog)           
      {      
            ResultModel result = new ResultModel();
            try
            {
                // The logged path commits the change and its AppLog entry in one transaction;
                // otherwise only the update is committed.
                if (isLog)
                {
                    AppLog log = new AppLog();
                    log.UserId = Convert.ToString(userid);
                    log.Id = Guid.NewGuid().ToString();
                    log.LogContent = "修改";
                    log.LogObject = "MSJ_JWB_AQJSFFGC_ZYSJRY";
                    log.LogType = "操作日志";
                    log.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    Db.TransUpdate<MsjJwbAqjsffgcZysjry, AppLog>(info, log);
                }
                else
                {
                    Db.TransUpdate(info);
                }
                result.ErrorCode = 0;
                // FiledKey stays empty for updates on both success and failure; -9997 marks a
                // failed update.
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
