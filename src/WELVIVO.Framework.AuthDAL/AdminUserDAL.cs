/*
 * Data access for ADMIN_USER records through AuthDAL's Db helper. It offers two identity lookups
 * that return status codes instead of throwing, plus insert, update, single delete and bulk delete
 * that wrap Db's transactional calls. Each write can optionally add an AppLog row, which Db saves
 * in the same transaction as the entity change, so the change and its log entry commit or roll
 * back together. Exceptions are passed to MSEx.DealErr and turned into codes: -9993 for no match,
 * -9994 for failed deletes and -9999 for other errors. Success carries the key back in a
 * ResultModel.
 */
using System;
using System.Data;
using System.Collections.Generic;
using WELVIVO.Framework.AuthEntity;
using NHibernate;
using NHibernate.Criterion;
using WELVIVO.Framework.MSException;
using WELVIVO.Framework.AuthUtility;
namespace WELVIVO.Framework.AuthDAL 
{
   public class AdminUserDAL 
   {
       /// <summary>
       /// Returns the AdminId of the first enabled user whose login name and password both equal
       /// the arguments. It returns -9993 when no row matches and -9999 after reporting an
       /// exception. Everything comes back as object, so callers must tell an id from these codes
       /// by its value.
       /// </summary>
       public static object Login( object adminloginname,object pwd)
       {
         int iSameAdminLoginNameCount = 0;
           try
           {
               ICriteria criteria = Db.Session.CreateCriteria(typeof(AdminUser));
               // Enabled is compared with the string "1", so only rows carrying exactly that value
               // can log in.
               criteria.Add(Restrictions.Eq("Enabled", "1"));
              criteria.Add(Restrictions.Eq("AdminLoginname", adminloginname));
              criteria.Add(Restrictions.Eq("AdminPassword", pwd));
              IList<AdminUser> result = criteria.List<AdminUser>();
              if (result == null)
              {
                    return -9993;
              }

              iSameAdminLoginNameCount = result.Count;
              if (iSameAdminLoginNameCount > 0)
              {
                  // With several matching rows the first one in the list wins; no ordering is
                  // requested, so the database decides which row that is.
                  return result[0].AdminId;
              }
              else
              {
                  return -9993;
              }
           }
           catch(System.Exception ex)
           {
               MSEx.DealErr(ex, "管理员登陆");
               return -9999;
           }
      }

     /// <summary>
     /// Looks up an ADMIN_ID by ADMIN_SFZH and/or ADMIN_JH and returns it as a string, using the
     /// same -9993 and -9999 codes as Login but as text.
     /// </summary>
     public static string LoadAdmin(string sfzh, string jh)
     {
         int iSameAdminLoginNameCount = 0;
         try
         {
             DataTable dt = new DataTable();
             QueryByPage qry = new QueryByPage();
             SqlConditionList condition = new SqlConditionList();
             // When both values are given, the first condition is added with And and the second
             // with Or, so the generated SQL matches a row on either field; with one value only
             // that field is tested.
             if (!string.IsNullOrEmpty(sfzh))
                condition.AddLogic(new SqlConditionList.SqlCondition(SqlCompareOper.Equal, @"ADMIN_SFZH", sfzh), SqlLogicOper.And);
             if (!string.IsNullOrEmpty(jh))
                condition.AddLogic(new SqlConditionList.SqlCondition(SqlCompareOper.Equal, @"ADMIN_JH", jh), SqlLogicOper.Or);
             // Both values empty would mean no condition at all, so the method returns the
             // no-match code before any query runs.
             if (string.IsNullOrEmpty(sfzh) && string.IsNullOrEmpty(jh))
                 return "-9993";

             // Only the first table of the returned DataSet is read, and ADMIN_ID in its first row
             // becomes the result.
             dt = qry.GetRecordByPage("ADMIN_ID", condition.ToSql(), "", 1, 1, "ADMIN_USER", "ADMIN_ID", "").Tables[0];
             if (dt != null)
                 iSameAdminLoginNameCount = dt.Rows.Count;
             if (iSameAdminLoginNameCount > 0)
                 return Convert.ToString(dt.Rows[0]["ADMIN_ID"]);
             return "-9993";
         }
         catch (System.Exception ex)
         {
             MSEx.DealErr(ex, "管理员登陆");
             return "-9999";
         }
     }

     #region "不会写实现类的字段时，映射类的字段重新生成,重新Load操作"
       #region 删除

     /// <summary>
     /// 删除
     /// <param name="_adminid">AdminId主键field</param>
     /// <param name="userid">用户Id</param>
     /// </summary>
     public static ResultModel Delete(object _adminid, object userid, bool _isLog)
     {
         // The entity is loaded first because Db.TransDelete takes the mapped object, not an id.
         // ErrorCode 0 with ISSucceed true means the delete committed. ErrorCode -9994 with
         // ISSucceed false means the exception was reported through MSEx.DealErr. FiledKey echoes
         // the key in both cases.
         ResultModel resultmodel = new ResultModel();
         try
         {
             AdminUser info = Load(_adminid);
             if (_isLog)
             {
                 AppLog logInfo = new AppLog();
                 logInfo.UserId = Convert.ToString(userid);
                 logInfo.Id = Guid.NewGuid().ToString();
                 logInfo.LogContent = "删除";
                 logInfo.LogObject = @"ADMIN_USER";
                 logInfo.LogType ="操作日志";
                 // The operation time is stored as text in server local time, with hours in
                 // 24-hour form.
                 logInfo.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                 Db.TransDelete<AdminUser, AppLog>(info, logInfo);
             }
             else
             {
                 Db.TransDelete<AdminUser>(info);
             }
                 resultmodel .ErrorCode = 0;
                 resultmodel.FiledKey = Convert.ToString(_adminid);
                 resultmodel.ISSucceed = true;
                 return resultmodel;
         }
         catch (System.Exception ex)
         {
             resultmodel.ErrorCode = -9994;
             resultmodel.FiledKey = Convert.ToString(_adminid);
             resultmodel.ISSucceed = false;
             MSEx.DealErr(ex, "实体类的删除操作");
             return resultmodel;
         }
     }

     /// <summary>
     /// 批量删除
     /// <param name="adminidArr">要删除的表名</param>
     /// <param name="fieldKey">需要删除的主键，一般为ID</param>
     /// <param name="idArr">Id数组，eg:'xx','aa'</param>
     /// <param name="userid">用户Id</param>
     /// </summary>
     public static Object DeleteBulk(string adminidArr,string fieldKey, string idArr, object userid, bool isLog)
     {
         // adminidArr is the mapped table name handed to Db.DeleteArr. idArr must already be a
         // quoted, comma-separated list such as 'a','b', because it is placed inside the
         // statement's in (...) as given. The method returns 1 on success and -9994 after
         // reporting a failure.
         try
         {
             if (isLog)
             {
                 AppLog logInfo = new AppLog();
                 logInfo.UserId = Convert.ToString(userid);
                 logInfo.Id = Guid.NewGuid().ToString();
                 logInfo.LogContent = "批量删除";
                 logInfo.LogObject = @"ADMIN_USER";
                 logInfo.LogType = "操作日志";
                 logInfo.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                 // DeleteArr commits the HQL delete and the log row in one transaction.
                 Db.DeleteArr(adminidArr, fieldKey, idArr, isLog, logInfo);
                 return 1;
             }
             else
             {
                 // Passing isLog false with a null log makes DeleteArr skip the log save.
                 Db.DeleteArr(adminidArr, fieldKey, idArr, isLog, null);
                 return 1;
             }

         }
         catch (System.Exception ex)
         {
             MSEx.DealErr(ex, "实体类的删除操作");
             return -9994;
         }
     }

       #endregion 删除

       #region 查询

     /// <summary>
     /// 查询
     /// </summary>
     public static  IList<AdminUser> SelectList()
     {
         // Returns every enabled user. When the query throws it returns null rather than an empty
         // list, so callers need a null check.
         try
         {
            ICriteria criteria = Db.Session.CreateCriteria(typeof(AdminUser));
            criteria.Add(Restrictions.Eq("Enabled", "1"));

            IList<AdminUser> result = criteria.List<AdminUser>();
            return result;
         }
         catch (System.Exception ex)
         {
             MSEx.DealErr(ex, "查询");
             return null;
         }
     }

     /// <summary>
     /// 加载
     /// </summary>
     /// <param name="_adminid">AdminId主键field</param>
     public static AdminUser Load(object _adminid)
     {
           // Db.GetModel uses Session.Get, which yields null when no row has this key.
           return Db.GetModel<AdminUser>(_adminid);
     }

       #endregion 查询

       #region 插入

     /// <summary>
     /// 插入
     /// <param name="info">AdminUser 对象</param>
     /// <param name="userid">用户Id</param>
     /// </summary>
     public static ResultModel Insert(AdminUser info, object userid, bool _isLog)
     {
          ResultModel resultmodel = new ResultModel();
         try
         {
             Object obj;
             if (_isLog)
             {
                 AppLog logInfo = new AppLog();
                 logInfo.UserId = Convert.ToString(userid);
                 logInfo.Id = Guid.NewGuid().ToString();
                 logInfo.LogContent = "新建";
                 logInfo.LogObject = @"ADMIN_USER";
                 logInfo.LogType = "操作日志";
                 logInfo.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                 // The value returned is the identifier produced by NHibernate's Save, and it
                 // becomes FiledKey below.
                 obj = Db.TransInsert<AdminUser, AppLog>(info, logInfo);
             }
             else
             {
                 obj = Db.TransInsert<AdminUser>(info);
             }
             resultmodel.ErrorCode = 0;
             resultmodel.FiledKey = Convert.ToString(obj);
             resultmodel.ISSucceed = true;
             return resultmodel;
         }
         catch (System.Exception ex)
         {
             // FiledKey is left empty on failure because no identifier was produced.
             resultmodel.ErrorCode = -9999;
             resultmodel.FiledKey = string.Empty;
             resultmodel.ISSucceed =false;
             MSEx.DealErr(ex, "实体类的插入操作");
             return resultmodel;
         }
     }

       #endregion 插入

       #region 更新

     /// <summary>
     /// 更新
     /// <param name="info">AdminUser 对象</param>
     /// <param name="userid">用户Id</param>
     /// </summary>
     public static ResultModel Update(AdminUser info,object userid, bool _isLog)
     {
         // Db.TransUpdate calls Session.Update on the passed object, so info must already carry
         // its AdminId. That id is returned in FiledKey on both success and failure.
         ResultModel resultmodel = new ResultModel();
        try
        {
         if (_isLog)
         {
             AppLog logInfo = new AppLog();
             logInfo.UserId = Convert.ToString(userid);
             logInfo.Id = Guid.NewGuid().ToString();
             logInfo.LogContent = "修改";
             logInfo.LogObject = @"ADMIN_USER";
             logInfo.LogType = "操作日志";
             logInfo.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
             Db.TransUpdate<AdminUser, AppLog>(info, logInfo);
         }
         else
         {
             Db.TransUpdate<AdminUser>( info);
         }
         resultmodel.ErrorCode = 0;
         resultmodel.FiledKey = Convert.ToString(info.AdminId);
         resultmodel.ISSucceed = true;
         return resultmodel;
        }
        catch (System.Exception ex)
        {
            resultmodel.ErrorCode = -9999;
            resultmodel.FiledKey = Convert.ToString(info.AdminId);
            resultmodel.ISSucceed = false;
            MSEx.DealErr(ex, "实体类的修改操作");
            return resultmodel;
        }
     }
     #endregion 更新
    #endregion
 }
}
