/*
 * Wraps AppOrganizationUserDAL for organization users: an area lookup, login by name and password
 * or by two certificate values, password change and reset, and the usual delete, load, list,
 * insert and update. Every method forwards its arguments unchanged and returns the DAL's result as
 * is. No state is held between calls, so they need no set order.
 */
using System.Collections.Generic;
using WELVIVO.Framework.AuthEntity;
using WELVIVO.Framework.AuthDAL;
using WELVIVO.Framework.AuthUtility;

namespace WELVIVO.Framework.AuthBLL
{
	public class AppOrganizationUserBLL
	{
        /// <summary>
        /// Takes no input and returns the DAL's string without change.
        /// </summary>
        public static string GetAreaID()
        {
            return AppOrganizationUserDAL.GetAreaID();
        }
        /// <summary>
        /// 校验用户身份
        /// </summary>
        public static object Login(object userloginname, object pwd)
        {
            return AppOrganizationUserDAL.Login(userloginname, pwd);
        }
        /// <summary>
        /// 根据身份证号 及警号 查询指定用户身份
        /// </summary>
        public static object LoginByCertificate(object userSFZH, object userJH)
        {
            return AppOrganizationUserDAL.LoginByCertificate(userSFZH, userJH);
        }
        /// <summary>
        /// No comparison, hashing or length check is done here; userid, oldPWD and newPWD reach the
        /// DAL exactly as passed.
        /// </summary>
        public static ResultModel PWDEdit(object userid, string oldPWD, string newPWD, bool isLog)
		{
			return AppOrganizationUserDAL.PWDEdit(userid,oldPWD,newPWD,isLog);
		}
        /// <summary>
        /// Unlike PWDEdit, no old password is taken, so this layer asks for no proof of the current
        /// one before the new value is passed on.
        /// </summary>
        public static ResultModel PWDInit(object userid, string newPWD, bool isLog)
        {
            return AppOrganizationUserDAL.PWDInit(userid, newPWD, isLog);
        }
		public static ResultModel Delete(object appuserid, object userid, bool isLog)
		{
			return AppOrganizationUserDAL.Delete(appuserid, userid, isLog);
		}
		public static AppOrganizationUser Load(object appuserid)
		{
			return AppOrganizationUserDAL.Load(appuserid);
		}
		public static IList<AppOrganizationUser> SelectList()
		{
			return AppOrganizationUserDAL.SelectList();
		}

		public static ResultModel Insert(AppOrganizationUser info, object userid, bool isLog)
		{
			return AppOrganizationUserDAL.Insert(info, userid, isLog);
		}

		public static ResultModel Update(AppOrganizationUser info, object userid, bool isLog)
		{
			return AppOrganizationUserDAL.Update(info, userid, isLog);
		}
	}
}
