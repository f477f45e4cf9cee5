/*
 * Wraps AdminUserDAL for administrator accounts: login, lookup by two string keys, single and bulk
 * delete, load, list, insert and update. Each method forwards its arguments unchanged and returns
 * the DAL's result as is. The class keeps no state, so the calls can come in any order.
 */
using System.Collections.Generic;
using WELVIVO.Framework.AuthEntity;
using WELVIVO.Framework.AuthDAL;
using WELVIVO.Framework.AuthUtility;

namespace WELVIVO.Framework.AuthBLL
{
    public class AdminUserBLL
    {
        /// <summary>
        /// The result is typed only as object and is returned without conversion, so callers must
        /// know the shape the DAL gives back.
        /// </summary>
        public static object Login(object adminloginname, object pwd)
        {
            return AdminUserDAL.Login(adminloginname, pwd);
        }
        /// <summary>
        /// LoadAdmin passes sfzh and jh unchecked and returns the DAL's string untouched.
        /// </summary>
        public static string LoadAdmin(string sfzh, string jh)
        {
            return AdminUserDAL.LoadAdmin(sfzh, jh);
        }
        public static ResultModel Delete(object _adminid, object userid, bool _isLog)
        {
            return AdminUserDAL.Delete(_adminid, userid, _isLog);
        }
        /// <summary>
        /// The adminidArr, fieldKey and idArr strings are not parsed or split here, so their format
        /// is whatever AdminUserDAL.DeleteBulk expects.
        /// </summary>
        public static object DeleteBulk(string adminidArr, string fieldKey, string idArr, object userid, bool isLog)
        {
            return AdminUserDAL.DeleteBulk(adminidArr, fieldKey, idArr, userid, isLog);
        }
        public static AdminUser Load(object _adminid)
        {
            return AdminUserDAL.Load(_adminid);
        }
        public static IList<AdminUser> SelectList()
        {
            return AdminUserDAL.SelectList();
        }
        public static ResultModel Insert(AdminUser info, object userid, bool isLog)
        {
            return AdminUserDAL.Insert(info, userid, isLog);
        }
        public static ResultModel Update(AdminUser info, object userid, bool _isLog)
        {
            return AdminUserDAL.Update(info, userid, _isLog);
        }
    }
}
