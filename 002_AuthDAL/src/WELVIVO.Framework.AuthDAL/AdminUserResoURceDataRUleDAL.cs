using System;
using System.Collections.Generic;
using System.Collections;
using WELVIVO.Framework.AuthEntity;
using WELVIVO.Framework.AuthUtility;
using SqlCondition;
using NHibernate;
using NHibernate.Criterion;
using WELVIVO.Framework.MSException;
namespace WELVIVO.Framework.AuthDAL
{
    public class AdminUserResoURceDataRUleDAL
    {
		public static ResultModel Delete(object id,object userid,bool isLog)
        {
            ResultModel resultmodel = new ResultModel();
            try
            {
                AdminUserResoURceDataRUle model = Load(id);
                if (isLog)
                {
                    AppLog log = new AppLog();
                    log.UserId = Convert.ToString(userid);log.Id = Guid.NewGuid().ToString();log.LogContent = "删除";log.LogObject = "ADMIN_USER_RESOURCE_DATARULE";log.LogType = "操作日志";log.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    Db.TransDelete<AdminUserResoURceDataRUle, AppLog>(model, log);
                }
                else
                {
                    Db.TransDelete<AdminUserResoURceDataRUle>(model);
                }
                resultmodel.ErrorCode = 0;resultmodel.FiledKey = Convert.ToString(id);resultmodel.ISSucceed = true;
                return resultmodel;
            }
            catch (Exception e)
            {
                resultmodel.ErrorCode = -9994;resultmodel.FiledKey = Convert.ToString(id);resultmodel.ISSucceed = false;
                MSEx.DealErr(e, "实体类的删除操作");
                return resultmodel;
            }
        }

        public static AdminUserResoURceDataRUle Load(object id)
        {
            return Db.GetModel<AdminUserResoURceDataRUle>(id);
        }

        public static IList<AdminUserResoURceDataRUle> SelectList()
        {
            try
            {
                ICriteria c = Db.Session.CreateCriteria(typeof(AdminUserResoURceDataRUle));
				IList<AdminUserResoURceDataRUle> lists = c.List<AdminUserResoURceDataRUle>();
                return lists;

            }
            catch (Exception e)
            {
                MSEx.DealErr(e, "查询");
                return null;
            }
            finally
            {
                
            }
        }

        

        public static ResultModel Insert(AdminUserResoURceDataRUle info,object userid,bool isLog)
        {
            ResultModel resultmodel = new ResultModel();
            try
            {
                object objresult;
                if (isLog) {
                    AppLog log = new AppLog();
                    log.UserId = Convert.ToString(userid);log.Id = Guid.NewGuid().ToString();log.LogContent = "新建";log.LogObject = "ADMIN_USER_RESOURCE_DATARULE";log.LogType = "操作日志";log.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    objresult = Db.TransInsert<AdminUserResoURceDataRUle,AppLog>(info,log);
                }
                else
                {
                    objresult = Db.TransInsert<AdminUserResoURceDataRUle>(info);
                }
                resultmodel.ErrorCode = 0;resultmodel.FiledKey = Convert.ToString(objresult);resultmodel.ISSucceed = true;
                return resultmodel;
            }
            catch (Exception e)
            {
                resultmodel.ErrorCode = -9998;resultmodel.FiledKey = "";resultmodel.ISSucceed = false;
                MSEx.DealErr(e, "实体类的插入操作");
                return resultmodel;
            }
        }

        public static ResultModel Update(AdminUserResoURceDataRUle info,object userid,bool isLog)
        {
            ResultModel resultmodel = new ResultModel();
            try
            {
                if (isLog)
                {
                    AppLog log = new AppLog();
                    log.UserId = Convert.ToString(userid);log.Id = Guid.NewGuid().ToString();log.LogContent = "修改";log.LogObject = "ADMIN_USER_RESOURCE_DATARULE";log.LogType = "操作日志";log.Opratetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    Db.TransUpdate<AdminUserResoURceDataRUle,AppLog>(info,log);
                }
                else
                {
                    Db.TransUpdate<AdminUserResoURceDataRUle>(info);
                }
                resultmodel.ErrorCode = 0;resultmodel.FiledKey = "";resultmodel.ISSucceed = true;
                return resultmodel;
            }
            catch (Exception e)
            {
                resultmodel.ErrorCode = -9997;resultmodel.FiledKey = "";resultmodel.ISSucceed = false;
                MSEx.DealErr(e, "实体类的修改操作");
                return resultmodel;
            }
        }
    }
}
