using System.Data;
using System.Collections.Generic;
using WELVIVO.Framework.AuthEntity;

namespace WELVIVO.Framework.IAuthority
{
    /// <summary>
    /// This is the contract for permission checks. Authority fulfils it by forwarding to Authorize,
    /// so callers bound to IAuth need not know which implementation answers.
    /// </summary>
    public interface IAuth
    {
        /// <summary>
        /// 【资源条目ID】的的权限验证
        /// 1、只是单一的按钮的访问权限
        /// 2、不是数据范围的权限
        /// 
        /// 判断某一区域中的某资源是否对于当前用户有权限的访问
        /// </summary>
        /// <param name="areaID"></param>
        /// <param name="resCode"></param>
        /// <returns></returns>
        bool IsPermissionByResCode(string areaID, string resCode,string userid);

        /// <summary>
        /// 判断某区域中的某资源是否对于当前用户有权限的访问
        /// </summary>
        /// <param name="areaCode"></param>
        /// <param name="resCode"></param>
        /// <returns></returns>
        bool IsPermissionByResCodeAndAreaCodeForUser(string areaCode, string resCode,string userid);

        /// <summary>
        /// This overload narrows the result to one area.
        /// </summary>
        DataTable SelectUserResImagePermission(string areaID, string lB, string userid);
        /// <summary>
        /// This overload has no area argument and is not limited to one area.
        /// </summary>
        DataTable SelectUserResImagePermission(string lB, string userid);
        /// <summary>
        /// Returns AppResource entities rather than a DataTable, so callers get typed rows.
        /// </summary>
        IList<AppResource> SelectUserResPermission(string areaID, string userid );
        
        /// <summary>
        /// 数据范围权限验证
        /// </summary>
        string[] SelectUserDataRulePermissionByCode(string areaID, string rulecode, string userid);

        /// <summary>
        /// 某一范围或区域的某一权限 范围内的数据 的访问权限
        /// </summary>
        /// <param name="areaID"></param>
        /// <param name="resCode"></param>
        /// <param name="rulecode"></param>
        /// <param name="userid"></param>
        /// <returns></returns>
        bool IsPermissionByWRuleCode(string areaID, string resCode, string rulecode, string userid);

        /// <summary>
        /// 所有区域 某权限的所能管理的 组织机构
        /// </summary>
        /// <param name="areaID"></param>
        /// <param name="resCode"></param>
        /// <returns></returns>
        List<string> ControlAll(string areaID, string resCode);

        /// <summary>
        /// 某区域和用户权限范围的所能管理的组织机构
        /// </summary>
        /// <param name="areaID"></param>
        /// <param name="resCode"></param>
        /// <param name="userid"></param>
        /// <returns></returns>
        List<string> ControlPermission(string areaID, string resCode, string userid);
    }
}
