using System.Collections.Generic;
using WELVIVO.Framework.AuthEntity;
using WELVIVO.Framework.AuthDAL;
using WELVIVO.Framework.AuthUtility;

namespace WELVIVO.Framework.AuthBLL
{
	public class AppOrganizatiOnUserBLL
	{
        public static string GetAreaID()
        {
            return AppOrganizatiOnUserDAL.GetAreaID();
        }
        /// <summary>
        /// 校验用户身份
        /// </summary>
        public static object Login(object userloginname, object pwd)
        {
            return AppOrganizatiOnUserDAL.Login(userloginname, pwd);
        }
        /// <summary>
        /// 根据身份证号 及警号 查询指定用户身份
        /// </summary>
        public static object LoginByCertificate(object userSFZH, object userJH)
        {
            return AppOrganizatiOnUserDAL.LoginByCertificate(userSFZH, userJH);
        }
        public static ResultModel PWDEdit(object userid, string oldPWD, string newPWD, bool isLog)
		{
			return AppOrganizatiOnUserDAL.PWDEdit(userid,oldPWD,newPWD,isLog);
		}
        public static ResultModel PWDInit(object userid, string newPWD, bool isLog)
        {
            return AppOrganizatiOnUserDAL.PWDInit(userid, newPWD, isLog);
        }
		public static ResultModel Delete(object appuserid, object userid, bool isLog)
		{
			return AppOrganizatiOnUserDAL.Delete(appuserid, userid, isLog);
		}
		public static AppOrganizatiOnUser Load(object appuserid)
		{
			return AppOrganizatiOnUserDAL.Load(appuserid);
		}
		public static IList<AppOrganizatiOnUser> SelectList()
		{
			return AppOrganizatiOnUserDAL.SelectList();
		}

		public static ResultModel Insert(AppOrganizatiOnUser info, object userid, bool isLog)
		{
			return AppOrganizatiOnUserDAL.Insert(info, userid, isLog);
		}

		public static ResultModel Update(AppOrganizatiOnUser info, object userid, bool isLog)
		{
			return AppOrganizatiOnUserDAL.Update(info, userid, isLog);
		}
	}
}
