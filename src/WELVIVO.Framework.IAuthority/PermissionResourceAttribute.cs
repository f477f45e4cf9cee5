/*
 * Tags a class with an area code and a resource code. check() then uses a new Authority to ask
 * whether the user whose ID is stored in the session's "UserID" entry may access that resource.
 * Only one tag is allowed per class, and subclasses inherit it.
 */
using System;
using System.Web;

namespace WELVIVO.Framework.IAuthority
{
    /// <summary>
    /// 权限资源属性，应用于控制器上，用来获得控制器上的AreCode和ResCode
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public class PermissionResourceAttribute : Attribute
    {
        private string _areaCode;
        private string _resCode;
        private string _userid;

        public PermissionResourceAttribute(string areaCode, string resCode)
        {
            this._resCode = resCode;
            this._areaCode = areaCode;
        }

        public string ResCode
        {
            get { return _resCode; }
        }

        public string AreaCode
        {
            get { return _areaCode; }
        }

        /// <summary>
        /// 对当前用户的权限检查
        /// </summary>
        /// <returns></returns>
        public bool check()
        {
            bool r = false;
            try
            {
                IAuth authority = new Authority();

                // Needs HttpContext.Current and its Session to be non-null, so it must run inside
                // a request with session state; otherwise a NullReferenceException is thrown.
                r = authority.IsPermissionByResCodeAndAreaCodeForUser(this._areaCode, this._resCode, Convert.ToString(HttpContext.Current.Session["UserID"]));
            }
            catch (Exception e)
            {
                throw e;
            }
            return r;
        }
    }
}
