/*
 * Provides static insert, load, list, update and delete operations for MsjJdYzdhxpgmsq entities,
 * using the Db helper and its NHibernate session. Insert and Update build an AppLog entry tagged
 * MSJ_JD_YZDHXPGMSQ when isLog is true and pass it with the entity. Delete differs by branch. With
 * logging, it sets Enabled to "0" and updates the entity together with the log. Without logging,
 * it passes the entity to TransDelete. SelectList returns only entities whose Enabled is "1".
 */
using System;
using System.Collections.Generic;
using System.Data.OracleClient;
using WELVIVO.JWBST.JWBSTEntity;
using WELVIVO.Framework.AuthEntity;
using WELVIVO.Framework.AuthUtility;
using WELVIVO.Framework.MSException;
using NHibernate;
using NHibernate.Criterion;
namespace WELVIVO.JWBST.JWBSTDAL
{
	 /// <summary>
	 /// 实体类DAL
	/// </summary>
	public class MsjJdYzdhxpgmsqDAL
	{



        /// <summary>
        /// 删除一个实体
        /// </summary>
        public static ResultModel Delete(Object sqid, Object userid, bool isLog)
        { 
            // Created before the try so the catch can fill the same object: ErrorCode 0 on
            // success, -9994 on failure.
            ResultModel result = new ResultModel();
            try
            {
                // Both Delete branches need the loaded entity, one to change its Enabled value and
                // the other to pass to TransDelete.
                MsjJdYzdhxpgmsq model = Load(sqid);

                
                // 启动事务
                if (isLog)
                {
	                // 记录日志
	                AppLog log = new AppLog();
	                // Convert.ToString yields an empty string for a null userid, so logging
	                // proceeds.
	                log.UserId = Convert.ToString(userid);
	                // Each log entry is keyed by a new 36-character hyphenated GUID string.
	                log.Id = System.Guid.NewGuid().ToString();
	                log.LogContent = "删除";
	                log.LogObject = "MSJ_JD_YZDHXPGMSQ";
	                log.LogType = "操作日志";
	                // The time is stored as local-time text, with a 24-hour clock and second
	                // precision.
	                log.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"); 
        

	                // 要删除的实体
                    model.Enabled = "0";

	                // In this branch the entity stays stored with Enabled "0". SelectList's filter
	                // therefore stops returning it, while the Enabled change and the log entry go
	                // through a single TransUpdate call.
	                Db.TransUpdate<MsjJdYzdhxpgmsq,AppLog>(model,log); 
                }
                else
                {
	                // 要删除的实体
	                Db.TransDelete<MsjJdYzdhxpgmsq>(model); 
                }


                // 记录函数返回值
                result.ErrorCode = 0; //方法调用成功		
                // FiledKey echoes the incoming sqid whichever branch ran.
                result.FiledKey = Convert.ToString(sqid);
                result.ISSucceed = true;

                return result;
            }
            catch (Exception ex)
            {
               // 记录函数返回值
                result.ErrorCode = -9994; //实体类删除失败
                result.FiledKey = Convert.ToString(sqid);
	            result.ISSucceed = false;

                // 抛出异常
                MSEx.DealErr(ex, "实体类的删除操作");
                // This line is reached only if MSEx.DealErr does not throw.
                return result;
            } 
         }




        /// <summary>
        /// 加载一个实体
        /// </summary>
        public static MsjJdYzdhxpgmsq Load(Object sqid)
        { 
            //1.创建查询对象
             return Db.GetModel<MsjJdYzdhxpgmsq>(sqid);
        }





        /// <summary>
        /// 查询实体列表
        /// </summary>
        public static IList<MsjJdYzdhxpgmsq> SelectList()
        {
            // Entities marked "0" by a logged Delete fall out here, because only Enabled equal to
            // "1" passes the filter.
            try
            {
	            //1.创建查询对象
	            ICriteria criteria = Db.Session.CreateCriteria(typeof(MsjJdYzdhxpgmsq));

                //2.过滤掉已经删除的对象的对象
                criteria.Add(Restrictions.Eq("Enabled", "1"));

                // 返回
                IList<MsjJdYzdhxpgmsq> list = criteria.List<MsjJdYzdhxpgmsq>();
                // If no entity is enabled, the list is empty.
                return list;
            }
            catch (Exception ex)
            {

                // 抛出异常
                MSEx.DealErr(ex, "查询");
                // Null distinguishes a failed query from an empty result.
                return null;
            }
            finally
            {
		
            }



        }








        /// <summary>
        /// 插入一个实体
        /// </summary>
 	    public static ResultModel Insert(MsjJdYzdhxpgmsq info,Object userid,bool isLog)
        {
            ResultModel result = new ResultModel();
            try
            { 
                // id holds the key returned by the Db insert call.
                Object id;

                // 启动事务
                if (isLog)
                {
	                // 记录日志
	                AppLog log = new AppLog();
	                log.UserId = Convert.ToString(userid);
	                log.Id = System.Guid.NewGuid().ToString();
	                log.LogContent = "新建";
	                log.LogObject = "MSJ_JD_YZDHXPGMSQ";
	                log.LogType = "操作日志";
	                log.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                

	                // 插入
	                 id= Db.TransInsert<MsjJdYzdhxpgmsq,AppLog>(info,log); 
                }
                else
                {
                 	// 插入 
                 	id=Db.TransInsert<MsjJdYzdhxpgmsq>(info);
                }
                
                	
                // 记录函数返回值
                result.ErrorCode = 0; //方法调用成功
                // The returned key becomes text, for example 15 becomes "15".
                result.FiledKey =Convert.ToString(id);
                result.ISSucceed = true;

                return result;
            }
            catch (Exception ex)
            { 
                // 记录函数返回值
                result.ErrorCode = -9998; //实体类插入失败
                // After a failed insert no key exists, so FiledKey is empty and ErrorCode is
                // -9998.
                result.FiledKey ="";
	            result.ISSucceed = false;

                // 抛出异常
                MSEx.DealErr(ex, "实体类的插入操作");
                return result;
            } 
        }





        /// <summary>
        /// 修改一个实体
        /// </summary>
 	    public static ResultModel Update(MsjJdYzdhxpgmsq info,Object userid,bool isLog)
        {
            // info must already carry its key, since no lookup precedes the update. Failure
            // reports ErrorCode -9997.
            ResultModel result = new ResultModel();
            try
            { 
                // 启动事务
                if (isLog)
                {
	                // 记录日志
	                AppLog log = new AppLog();
	                log.UserId = Convert.ToString(userid);
	                log.Id = System.Guid.NewGuid().ToString();
	                log.LogContent = "修改";
	                log.LogObject = "MSJ_JD_YZDHXPGMSQ";
	                log.LogType = "操作日志";
	                log.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                

	                // 更新 
	                Db.TransUpdate<MsjJdYzdhxpgmsq, AppLog>(info, log);   
                }
                else
                {
                    // 更新 
                    Db.TransUpdate<MsjJdYzdhxpgmsq>(info);  
                }
               

             

                // 记录函数返回值
                result.ErrorCode = 0; //方法调用成功
                // A successful update leaves FiledKey empty, unlike Insert and Delete.
                result.FiledKey ="";
                result.ISSucceed = true;

                return result;
            }
            catch (Exception ex)
            { 
                // 记录函数返回值
                result.ErrorCode = -9997; //实体类修改失败
                result.FiledKey ="";
	            result.ISSucceed = false;

                // 抛出异常
                MSEx.DealErr(ex, "实体类的修改操作");
                return result;
            } 
        }

    }
}
