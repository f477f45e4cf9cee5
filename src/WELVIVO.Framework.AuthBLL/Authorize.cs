/*
 * Answers permission questions for a user by passing each static call, with identical arguments,
 * to the same-named method on AuthDAL.Authorize and returning its result. The questions cover rule
 * codes, resource codes, areas, resource images and data-rule values. Several queries come in
 * variants that add an area ID or area code, or that drop the user ID. This class keeps no state
 * or cache, so every call produces a fresh data-layer call.
 */
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Xml.Serialization;
using System.Data;
using WELVIVO.Framework.AuthEntity;
using WELVIVO.Framework.AuthDAL;

namespace WELVIVO.Framework.AuthBLL
{
    ///<summary>
    /// 权限判断
    ///</summary>
    public class Authorize
    {
        public static string[] SelectAdminRulePermissionByCode(string rulecode, string userid)
        {
            // The prefix AuthDAL is needed because, inside this class, a bare Authorize would
            // resolve to this class itself and the call would recurse.
            return AuthDAL.Authorize.SelectAdminRulePermissionByCode(rulecode, userid);
        }

        /// <summary>
        /// Unlike the two ForUser variants further down, this check takes no area argument and
        /// passes only the resource code and user ID.
        /// </summary>
        public static bool IsPermissionByResCode(string resCode, string userid)
        {
            return AuthDAL.Authorize.IsPermissionByResCode(resCode, userid);
        }

        public static IList<AppResource> SelectUserResPermission(string areaID, string userid)
        {
            return AuthDAL.Authorize.SelectUserResPermission(areaID, userid);
        }

        public static DataTable SelectUserResImagePermission(string areaID, string lB, string userid)
        {
            return AuthDAL.Authorize.SelectUserResImagePermission(areaID, lB, userid);
        }

        /// <summary>
        /// This overload has no areaID, while the one above passes an area ID ahead of lB. Both
        /// return the DataTable from the data layer unchanged.
        /// </summary>
        public static DataTable SelectUserResImagePermission(string lB, string userid)
        {
            return AuthDAL.Authorize.SelectUserResImagePermission(lB, userid);
        }

        public static string[] SelectUserDataRulePermissinValue(string areaID, string ruleCode, string userid)
        {
            return AuthDAL.Authorize.SelectUserDataRulePermissinValue(areaID, ruleCode, userid);
        }

        /// <summary>
        /// This overload identifies the area by AreaID, while the next one uses AreaCode. Both
        /// strings are forwarded without conversion, so callers must pass the kind that matches the
        /// method.
        /// </summary>
        public static bool IsPermissionByResCodeForUser(string AreaID, string resCode, string userid)
        {
            return AuthDAL.Authorize.IsPermissionByResCodeForUser(AreaID, resCode, userid);
        }

        public static bool IsPermissionByResCodeAndAreaCodeForUser(string AreaCode, string resCode, string userid)
        {
            return AuthDAL.Authorize.IsPermissionByResCodeAndAreaCodeForUser(AreaCode, resCode, userid);
        }

        /// <summary>
        /// ResPermissionAll takes no userid, while ResPermission below adds one. Both return the
        /// data layer's List&lt;string&gt; directly.
        /// </summary>
        public static List<string> ResPermissionAll(string AreaID, string resCode)
        {
            return AuthDAL.Authorize.ResPermissionAll(AreaID, resCode);
        }

        public static List<string> ResPermission(string AreaID, string resCode, string userid)
        {
            return AuthDAL.Authorize.ResPermission(AreaID, resCode, userid);
        }

        /// <summary>
        /// 数据规则的权限
        /// </summary>
        /// <param name="areaID"></param>
        /// <param name="resCode"></param>
        /// <param name="ruleCode"></param>
        /// <param name="userid"></param>
        /// <returns></returns>
        public static bool IsPermissionByWRuleCode(string areaID, string resCode, string ruleCode, string userid)
        {
            // The area, resource code, rule code and user ID are forwarded in this exact order,
            // and the boolean from the data layer is returned.
            return AuthDAL.Authorize.IsPermissionByWRuleCode(areaID, resCode, ruleCode, userid);
        }
    }
}
