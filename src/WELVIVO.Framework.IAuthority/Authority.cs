/*
 * Implements IAuth as a thin adapter: every method passes its arguments unchanged to the
 * same-purpose static method on Authorize and returns that result as is. The class has no fields,
 * so any instance behaves the same. Callers must supply the user ID themselves; the attribute in
 * this namespace takes it from the session.
 */
using System.Data;
using System.Collections.Generic;
using WELVIVO.Framework.AuthBLL;

namespace WELVIVO.Framework.IAuthority
{
    /// <summary>
    /// 基于权限（Authorize）的接口实现
    /// </summary>
    public class Authority : IAuth
    {
        /// <summary>
        /// Looks up by area ID, while the next method takes an area code; both pass area, resource
        /// and user to Authorize in that order.
        /// </summary>
        public bool IsPermissionByResCode(string areaID, string resCode,string userid)
        {
            return Authorize.IsPermissionByResCodeForUser(areaID, resCode,userid);
        }

        /// <summary>
        /// 判断某区域中的某资源是否对于当前用户有权限的访问
        /// </summary>
        /// <param name="areaCode"></param>
        /// <param name="resCode"></param>
        /// <returns></returns>
        public bool IsPermissionByResCodeAndAreaCodeForUser(string areaCode, string resCode, string userid)
        {
            return Authorize.IsPermissionByResCodeAndAreaCodeForUser(areaCode, resCode,userid);
        }

        /// <summary>
        /// 获得某一种类型可访问的资源,如资源列表
        /// </summary>
        /// <returns></returns>
        public IList<WELVIVO.Framework.AuthEntity.AppResource> SelectUserResPermission(string areaID, string userid)
        {
            return Authorize.SelectUserResPermission(areaID, userid);
        }

        /// <summary>
        /// 获得当前用户能访问的资源集合
        /// </summary>
        /// <returns></returns>
        public DataTable SelectUserResImagePermission(string areaID, string lB, string userid)
        {
            return Authorize.SelectUserResImagePermission(areaID, lB, userid);
        }

        /// <summary>
        /// This overload has no area argument; it calls Authorize's two-argument overload instead
        /// of filling in a default area.
        /// </summary>
        public DataTable SelectUserResImagePermission(string lB, string userid)
        {
            return Authorize.SelectUserResImagePermission(lB, userid);
        }

        /// <summary>
        /// Returns the data-rule values as a string array from
        /// Authorize.SelectUserDataRulePermissinValue, whose name differs from this method's.
        /// </summary>
        public string[] SelectUserDataRulePermissionByCode(string areaID, string rulecode,string userid)
        {
            return Authorize.SelectUserDataRulePermissinValue(areaID, rulecode,userid);
        }

        /// <summary>
        /// 判断当前用户对于某一范围内的某一数据是否有写权限
        /// </summary>
        /// <param name="areaID"></param>
        /// <param name="resCode"></param>
        /// <param name="rulecode"></param>
        /// <param name="userid"></param>
        /// <returns></returns>
        public bool IsPermissionByWRuleCode(string areaID, string resCode, string rulecode,string userid)
        {
            return Authorize.IsPermissionByWRuleCode(areaID, resCode, rulecode,userid);
        }

        /// <summary>
        /// 某一区域的某一权限所能管理的 组织机构
        /// </summary>
        /// <param name="areaID"></param>
        /// <param name="resCode"></param>
        /// <returns></returns>
        public List<string> ControlAll(string areaID, string resCode)
        {
            // Takes no user ID, so the organisation list depends only on area and resource; it
            // comes from Authorize.ResPermissionAll.
            return Authorize.ResPermissionAll(areaID, resCode);
        }

        /// <summary>
        /// 控制某一权限的下的某一用户，能管理的组织机构
        /// </summary>
        /// <param name="areaID"></param>
        /// <param name="resCode"></param>
        /// <param name="userid"></param>
        /// <returns></returns>
        public List<string> ControlPermission(string areaID, string resCode, string userid)
        {
            // User-scoped counterpart of ControlAll; it comes from Authorize.ResPermission.
            return Authorize.ResPermission(areaID, resCode, userid);
        }

    }
}
