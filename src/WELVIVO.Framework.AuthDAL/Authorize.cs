/*
 * Answers permission questions for two kinds of principal by querying NHibernate entities through
 * Db.Session with ICriteria equality and IN filters. Admins are checked directly, through
 * AdminUserResource rows for resources and AdminUserResourceDatarule rows for data-rule values.
 * App users are checked through their roles: a public method collects the user's RoleIds from
 * AppRoleUser and resolves a resource or rule code, usually within an area, to its id. It then
 * hands both to a protected helper that queries the role-grant table. Most methods catch
 * exceptions, pass them to MSEx.DealErr and return false, null or an empty array instead of
 * throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WELVIVO.Framework.AuthEntity;
using WELVIVO.Framework.SqlConndition;
using System.Data;
using NHibernate;
using NHibernate.Criterion;
using WELVIVO.Framework.AuthUtility;
using WELVIVO.Framework.MSException;

namespace WELVIVO.Framework.AuthDAL
{
    /// <summary>
    /// Holds no state: every member is static and shares only Db.Session. The protected helpers
    /// take ids, and the public methods resolve codes to those ids before calling them.
    /// </summary>
    public class Authorize
    {

        /// <summary>
        /// 获取管理员授权资源权限
        /// </summary>
        /// <param name="ruleid"></param>
        /// <param name="userid"></param>
        /// <returns>权限值为null表示全部权限，空数组表示没有授权</returns> 
        protected static string[] SelectAdminRulePermissinValue(string ruleid, string userid)
        {

            try
            {
                // Collects every data-rule value granted directly to the admin for one rule. The
                // result has three meanings: null for unrestricted, an empty array for no grant,
                // and otherwise the granted values in the order the query returns them.
                ICriteria query = Db.Session.CreateCriteria(typeof(AdminUserResourceDatarule));
                query.Add(Expression.Eq("AdminId", userid));
                query.Add(Expression.Eq("RuleId", ruleid));
                IList<AdminUserResourceDatarule> roleRules = query.List<AdminUserResourceDatarule>();
                if (roleRules != null && roleRules.Count > 0)
                {

                    // The "ALL" scan runs before any value is copied, so one "ALL" row anywhere
                    // wins over the others: rows "x" and "ALL" give null, not {"x","ALL"}.
                    for (int i = 0; i < roleRules.Count; i++)
                    {
                        //权限值为全部时return null; 否则为单个值，返回string[]所有累加的权限值，为' '时视为含有值""其它情况
                        if (roleRules[i].RuleValue == "ALL")
                            return null;
                    }
                }
                // Reached only when no row holds "ALL".
                if (roleRules != null && roleRules.Count > 0)
                {
                    // Values are copied as stored, duplicates included: rows "x" and "y" give
                    // {"x","y"}.
                    string[] rulevalueTemp = new string[roleRules.Count];
                    for (int i = 0; i < roleRules.Count; i++)
                    {
                        rulevalueTemp[i] = roleRules[i].RuleValue;
                    }
                    return rulevalueTemp;
                }
                // No row means no grant, which callers must keep apart from the null that means
                // unrestricted.
                return new string[0];
            }
            catch (Exception ex)
            {
                MSEx.DealErr(ex);
                // A failed query yields the no-grant result, never the unrestricted null.
                return new string[0];
            }
            finally
            {
            }

        }

     
        /// <summary>
        /// 获取应用角色授权资源权限
        /// </summary>
        /// <param name="ruleid"></param>
        /// <param name="roleid"></param>
        /// <returns>权限值为null表示没有授权</returns> 
        protected static string[] SelectUserRulePermissinValue(string ruleid, string roleid)
        {
            try
            {
                // Role counterpart of the admin lookup above, with a different contract: null
                // means no grant. Nothing here treats "ALL" specially, so it comes back as an
                // ordinary value.
                ICriteria query = Db.Session.CreateCriteria(typeof(AppRoleResDRule));
                query.Add(Expression.Eq("RoleId", roleid));
                query.Add(Expression.Eq("RuleId", ruleid));
                IList<AppRoleResDRule> roleRules = query.List<AppRoleResDRule>();

                if (roleRules != null && roleRules.Count > 0)
                {
                    string[] rulevalueTemp = new string[roleRules.Count];
                    for (int i = 0; i < roleRules.Count; i++)
                    {
                        rulevalueTemp[i] = roleRules[i].RuleValue;
                    }
                    return rulevalueTemp;
                }
                return null;
            }
            catch (Exception ex)
            {
                MSEx.DealErr(ex);
                return null;
            }
            finally
            {
            }

        }

        /// <summary>
        /// 检查管理员是否含有授权模块数据权限
        /// </summary>
        /// <param name="rulecode">权限代码</param>
        /// <param name="userid">操作管理员</param>
        /// <returns>资源权限值:null为没有条件限制</returns> 
        public static string[] SelectAdminRulePermissionByCode(string rulecode, string userid)
        {
            // Resolves an enabled rule code to its RuleId and delegates to
            // SelectAdminRulePermissinValue. Only the first rule returned is used if several share
            // the code. This method has no try/catch, so a failing query here throws to the
            // caller, unlike in the helper.
            AdminDatarule ruleEntity = new AdminDatarule();
            ICriteria query = Db.Session.CreateCriteria(typeof(AdminDatarule));          
            query.Add(Expression.Eq("Enabled", "1"));
            query.Add(Expression.Eq("RuleCode", rulecode));
            IList<AdminDatarule> ds = query.List<AdminDatarule>();
            string ruleid = "";
            if (!(ds == null || ds.Count <= 0))
            {               
                ruleid = ds[0].RuleId;
              return  SelectAdminRulePermissinValue(ruleid, userid);
            }
            // An unknown or disabled code grants nothing and gives an empty array, the same
            // no-grant value the helper uses.
            return new string[0];

        }
        /// <summary>
        /// 判断是否管理员含有资源的增删改查权限
        /// </summary>
        /// <param name="resID">资源ID</param>
        /// <param name="userid"></param>
        /// <returns></returns> 
        protected static bool IsPermissionByResID(string resID, string userid)
        {
            try
            {
                // True when at least one AdminUserResource row links this admin to the resource
                // id; the content of the row is not inspected.
                ICriteria query = Db.Session.CreateCriteria(typeof(AdminUserResource));
                query.Add(Expression.Eq("AdminId", userid));
                query.Add(Expression.Eq("ResId", resID));
                IList<AdminUserResource> adminRes = query.List<AdminUserResource>();
                if (!(adminRes == null || adminRes.Count <= 0))
                {
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                MSEx.DealErr(ex);
                return false;
            }
            finally
            {
            }

        }
        /// <summary>
        /// 判断是否管理员含有资源的增删改查权限
        /// </summary>
        /// <param name="resCode">资源Code</param>
        /// <param name="userid"></param>
        /// <returns></returns> 
        public static bool IsPermissionByResCode(string  resCode, string userid)
        {

            try
            {
                // Resolves the resource code to its id. If several resources share the code, only
                // the first returned is checked, and an unknown code gives false without running
                // the second query.
                ICriteria query = Db.Session.CreateCriteria(typeof(AdminResource));
                query.Add(Expression.Eq("ResCode", resCode));
                IList<AdminResource> adminRess = query.List<AdminResource>();
                if (!(adminRess == null || adminRess.Count <= 0))
                {
                    return IsPermissionByResID(adminRess[0].ResId, userid);
                }

                return false;
            }
            catch (Exception ex)
            {
                MSEx.DealErr(ex);
                return false;
            }
            finally
            {
            }
        }
        /// <summary>
        /// 判断是否应用用户含有资源的查询权限
        /// </summary>
        /// <param name="areaID">应用区域ID</param>
        /// <param name="resCode">资源code</param>
        /// <param name="ruleCode">权限code</param>
        /// <param name="userid">应用域登入用户</param>
        /// <returns></returns> 
        public static bool IsPermissionByWRuleCode(string areaID,string resCode,string ruleCode ,string  userid)
        {
            //判断用户下的角色区域Id下的资源code是否含有角色及权限code

            ICriteria query = Db.Session.CreateCriteria(typeof(AppResource));
            // Takes the resource with this code in this area. Nothing in this method catches
            // exceptions, so query failures reach the caller.
            query.Add(Expression.Eq("ResCode", resCode));
            query.Add(Expression.Eq("AreaId", areaID));
            IList<AppResource> ds = query.List<AppResource>();

            // Role ids of the user. With no roles, or no matching resource, the method returns
            // false without running the rule queries.
            ICriteria roleUserQuery = Db.Session.CreateCriteria(typeof(AppRoleUser));
            roleUserQuery.Add(Expression.Eq("AppuserId", userid));
            IList<AppRoleUser> roleUsers = roleUserQuery.List<AppRoleUser>();
            if (!(roleUsers == null || roleUsers.Count <= 0 || ds == null || ds.Count <= 0))
            {
                string[] roleUserArr = new string[roleUsers.Count];
                for (int i = 0; i < roleUsers.Count; i++)
                {
                    roleUserArr[i] = roleUsers[i].RoleId;
                }
                // Widget rules on the resource that carry the requested code; their RuleIds form
                // the second IN list.
                ICriteria wrulesQuery = Db.Session.CreateCriteria(typeof(AppWidgetrule));
                wrulesQuery.Add(Expression.Eq("ResId", ds[0].ResId));
                wrulesQuery.Add(Expression.Eq("RuleCode", ruleCode));
                IList<AppWidgetrule> wrules = wrulesQuery.List<AppWidgetrule>();
                string[] ruleArr = new string[wrules.Count];
                for (int i = 0; i < wrules.Count; i++)
                {
                    ruleArr[i] = wrules[i].RuleId;
                }
                // The grant holds only if one row ties together the resource, one of the user's
                // roles and one of those rules. For example, role R granted widget rule W ("edit")
                // on resource S gives true for "edit", while a user who lacks R gets false.
                ICriteria rolerulesQuery = Db.Session.CreateCriteria(typeof(AppRoleResWRule));
                rolerulesQuery.Add(Expression.Eq("ResId", ds[0].ResId));
                rolerulesQuery.Add(Expression.In("RoleId", roleUserArr));
                rolerulesQuery.Add(Expression.In("RuleId", ruleArr));
                IList<AppRoleResWRule> roleRules = rolerulesQuery.List<AppRoleResWRule>();

                if (roleRules.Count > 0)
                {

                    return true;
                }


            }
            return false;
        }
      
        /// <summary>
        /// 获取应用用户数据规则查询值
        /// </summary>
        /// <param name="areaID"></param>
        /// <param name="ruleCode"></param>
        /// <param name="userid"></param>
        /// <returns>权限值为null表示没有授权</returns>
        public static string[] SelectUserDataRulePermissinValue(string areaID, string ruleCode, string userid)
        {
            try
            {
                // Resolves the data-rule code within the area, and only appRules[0] is used. If no
                // rule matches, indexing it throws and the catch returns null, the same value as
                // no grant.
                ICriteria query = Db.Session.CreateCriteria(typeof(AppDatarule));
                query.Add(Expression.Eq("AreaId", areaID));
                query.Add(Expression.Eq("RuleCode", ruleCode));
                IList<AppDatarule> appRules = query.List<AppDatarule>();

                ICriteria roleUserQuery = Db.Session.CreateCriteria(typeof(AppRoleUser));
                roleUserQuery.Add(Expression.Eq("AppuserId", userid));
                IList<AppRoleUser> roleUsers = roleUserQuery.List<AppRoleUser>();
                // A user without roles gets null without the role-rule query.
                if (roleUsers != null && roleUsers.Count > 0)
                {
                    string[] roleid =new string[roleUsers.Count];

                    for (int i = 0; i<roleUsers.Count;i++)
                    {
                        roleid[i] = roleUsers[i].RoleId;
                    }
                    if (roleid.Length > 0)
                        return SelectUserDataRulePermissinValue(appRules[0].RuleId, roleid);
                }
                return null;
            }
            catch (Exception ex)
            {
                MSEx.DealErr(ex);
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// 获取应用角色授权资源权限
        /// </summary>
        /// <param name="ruleid"></param>
        /// <param name="roleidArr"></param>
        /// <returns>权限值为null表示没有授权</returns> 
        protected static string[] SelectUserDataRulePermissinValue(string ruleid, string[] roleidArr)
        {
            try
            {
                // Merges values over all the given roles: each AppRoleResDRule row for the rule
                // and any of the roles adds its RuleValue. Two roles each granted "v1" give
                // {"v1","v1"}, and no row gives null.
                ICriteria query = Db.Session.CreateCriteria(typeof(AppRoleResDRule));
                query.Add(Expression.In("RoleId", roleidArr));
                query.Add(Expression.Eq("RuleId", ruleid));
                IList<AppRoleResDRule> roleRules = query.List<AppRoleResDRule>();

                if (roleRules != null && roleRules.Count > 0)
                {
                    string[] rulevalueTemp = new string[roleRules.Count];
                    for (int i = 0; i < roleRules.Count; i++)
                    {
                        rulevalueTemp[i] = roleRules[i].RuleValue;
                    }
                    return rulevalueTemp;
                }
                return null;
            }
            catch (Exception ex)
            {
                MSEx.DealErr(ex);
                return null;
            }
            finally
            {
            }

        }

        /// <summary>
        /// 判断是否用户角色资源的增删改查权限
        /// </summary>
        /// <param name="resID">资源ID</param>
        /// <param name="roleid">应用用户授权角色</param>
        /// <returns></returns> 
        protected static bool IsPermissionByResIDForUser(string resID, string[] roleid)
        {
            try
            {
                // True if any of the roles has an AppRoleResource row for the resource. The
                // callers in this class only call it after finding at least one role.
                ICriteria query = Db.Session.CreateCriteria(typeof(AppRoleResource));
                query.Add(Expression.In("RoleId", roleid));
                query.Add(Expression.Eq("ResId", resID));
                IList<AppRoleResource> adminRes = query.List<AppRoleResource>();
                if (!(adminRes == null || adminRes.Count <= 0))
                {
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                MSEx.DealErr(ex);
                return false;
            }
            finally
            {
            }

        }
        /// <summary>
        /// 判断是否用户角色资源的增删改查权限
        /// </summary>
        /// <param name="resCode">应用资源Code</param>
        /// <param name="userid">应用用户</param>
        /// <returns></returns> 
        public static bool IsPermissionByResCodeForUser(string AreaID,string resCode, string userid)
        {
            
            try
            {
                // Roles are gathered first, so a user with none gets false before the resource is
                // looked up.
                ICriteria roleuserQuery = Db.Session.CreateCriteria(typeof(AppRoleUser));
                roleuserQuery.Add(Expression.Eq("AppuserId", userid));
                IList<AppRoleUser> roleUsers = roleuserQuery.List<AppRoleUser>();
                if (!(roleUsers == null || roleUsers.Count <= 0))
                {
                    string[] roleids = new string[roleUsers.Count];
                    for (int i = 0; i < roleUsers.Count; i++)
                    {
                        roleids[i] = roleUsers[i].RoleId;
                    }
                    // Resolves the resource code inside the area. For an unknown code appRes[0]
                    // throws and the catch returns false.
                    ICriteria query = Db.Session.CreateCriteria(typeof(AppResource));
                    query.Add(Expression.Eq("ResCode", resCode));
                    query.Add(Expression.Eq("AreaId", AreaID));
                    IList<AppResource> appRes = query.List<AppResource>();
                    return IsPermissionByResIDForUser(appRes[0].ResId, roleids);
                }
                return false;
            }
            catch (Exception ex)
            {
                MSEx.DealErr(ex);
                return false;
            }
            finally
            {
            }
        }
        /// <summary>
        /// 判断是否用户角色资源的增删改查权限
        /// </summary>
        /// <param name="AreaCode">应用区域Code</param>
        /// <param name="resCode">应用资源Code</param>
        /// <param name="userid">应用用户</param>
        /// <returns></returns> 
        public static bool IsPermissionByResCodeAndAreaCodeForUser(string AreaCode, string resCode, string userid)
        {
            
            try
            {
                string AreaID=string.Empty;
                ICriteria roleuserQuery = Db.Session.CreateCriteria(typeof(AppRoleUser));
                roleuserQuery.Add(Expression.Eq("AppuserId", userid));
                IList<AppRoleUser> roleUsers = roleuserQuery.List<AppRoleUser>();
                if (!(roleUsers == null || roleUsers.Count <= 0))
                {
                    string[] roleids = new string[roleUsers.Count];
                    for (int i = 0; i < roleUsers.Count; i++)
                    {
                        roleids[i] = roleUsers[i].RoleId;
                    }

                    // Same check as IsPermissionByResCodeForUser, but the area id comes from its
                    // code, using the first area with that code. An unknown area code or resource
                    // code throws on [0] and ends in false.
                    ICriteria areaQuery = Db.Session.CreateCriteria(typeof(AppArea));
                    areaQuery.Add(Expression.Eq("AreaCode", AreaCode));

                   
                    IList<AppArea> areas = areaQuery.List<AppArea>();
                    ICriteria query = Db.Session.CreateCriteria(typeof(AppResource));
                   
                    query.Add(Expression.Eq("ResCode", resCode));
                  
                    query.Add(Expression.Eq("AreaId", areas[0].AreaId));
                    IList<AppResource> appRes = query.List<AppResource>();
                    return IsPermissionByResIDForUser(appRes[0].ResId, roleids);
                }
                return false;
            }
            catch (Exception ex)
            {
                MSEx.DealErr(ex);
                return false;
            }
            finally
            {
            }
        }
        /// <summary>
        /// 获取指定区域ID用户授权资源的权限
        /// </summary>
        /// <param name="areaID">应用区域ID</param>
        ///<param name="userid">应用角色用户ID</param>
        /// <returns></returns> 
        public static IList<AppResource> SelectUserResPermission(string areaID,string userid)
        {
            try
            {
                IList<AppResource> appRes;
                // Lists the resources of one area that are granted to any of the user's roles.
                ICriteria roleuserQuery = Db.Session.CreateCriteria(typeof(AppRoleUser));
                roleuserQuery.Add(Expression.Eq("AppuserId", userid));
                IList<AppRoleUser> roleUsers = roleuserQuery.List<AppRoleUser>();
                if (!(roleUsers == null || roleUsers.Count <= 0))
                {
                    string[] roleids = new string[roleUsers.Count];
                    for (int i = 0; i < roleUsers.Count; i++)
                    {
                        roleids[i] = roleUsers[i].RoleId;
                    }
                    // Role grants are read across all areas; only the final AppResource query
                    // filters by area. A user whose grants all lie elsewhere therefore gets an
                    // empty list rather than null.
                    ICriteria roleresQuery = Db.Session.CreateCriteria(typeof(AppRoleResource));
                    roleresQuery.Add(Expression.In("RoleId", roleids));

                    IList<AppRoleResource> appRoles = roleresQuery.List<AppRoleResource>();
                    if (!(appRoles == null || appRoles.Count <= 0))
                    {
                        string[] appRoleResids = new string[appRoles.Count];
                        for (int j = 0; j < appRoles.Count; j++)
                        {
                            appRoleResids[j] = appRoles[j].ResId;
                        }
                        ICriteria query = Db.Session.CreateCriteria(typeof(AppResource));
                        query.Add(Expression.In("ResId", appRoleResids));
                        query.Add(Expression.Eq("AreaId", areaID));
                        appRes = query.List<AppResource>();
                        return appRes;
                    }
                }
                // Null covers both a user with no roles and roles that hold no resources.
                return null;
            }
            catch (Exception ex)
            {
                MSEx.DealErr(ex);
                return null;
            }
            finally
            {
            }
        }
        /// <summary>
        /// 获取授权应用用户资源(用于一级菜单)列表
        /// </summary>
        ///<param name="userid">应用角色用户ID</param>
        /// <returns></returns> 
        public static DataTable SelectUserResImagePermission(string areaID,string lB, string userid)
        {
            try
            {

                QueryByPage querydata = new QueryByPage();
                SqlConditionList sqlcds = new SqlConditionList();
                // Adds conditions on the view columns: LB null or equal to lB, then area, user and
                // ENABLED "1". How the Or and And operators group is decided by
                // SqlConditionList.ToSql.
                sqlcds.AddLogic(new SqlConditionList.SqlCondition(SqlCompareOper.IsNull, "LB", lB), SqlLogicOper.Or);
                sqlcds.AddLogic(new SqlConditionList.SqlCondition(SqlCompareOper.Eql, "LB", lB), SqlLogicOper.Or);
                sqlcds.AddLogic(new SqlConditionList.SqlCondition(SqlCompareOper.Eql, "AREA_ID", areaID ), SqlLogicOper.And);
                sqlcds.AddLogic(new SqlConditionList.SqlCondition(SqlCompareOper.Eql, "APPUSER_ID", userid), SqlLogicOper.And);
                sqlcds.AddLogic(new SqlConditionList.SqlCondition(SqlCompareOper.Eql, "ENABLED", "1"), SqlLogicOper.And);
                // Runs the built condition against the view V_APP_RESOURCE_IMAGE through
                // QueryByPage.GetRecordByPage and returns only the first table of the DataSet.
                return querydata.GetRecordByPage("*", sqlcds.ToSql(), "RES_ORDER", 0, 1, "V_APP_RESOURCE_IMAGE", "RES_ID", "ASC").Tables[0];
                
            }
            catch (Exception ex)
            {
                MSEx.DealErr(ex);
                return null;
            }
            finally
            {
            }
        }
        /// <summary>
        /// 获取授权应用用户资源(用于一级菜单)列表
        /// </summary>
        ///<param name="userid">应用角色用户ID</param>
        /// <returns></returns> 
        public static DataTable SelectUserResImagePermission(string lB, string userid)
        {
            try
            {
                QueryByPage querydata = new QueryByPage();
                SqlConditionList sqlcds = new SqlConditionList();
                // This overload has no area filter. The LB condition is added only for a non-empty
                // lB, so null or "" returns the user's enabled rows of every LB.
                if (!string.IsNullOrEmpty(lB))
                {
                    sqlcds.AddLogic(new SqlConditionList.SqlCondition(SqlCompareOper.Eql, "LB", lB), SqlLogicOper.And);
                }
                
                sqlcds.AddLogic(new SqlConditionList.SqlCondition(SqlCompareOper.Eql, "APPUSER_ID", userid), SqlLogicOper.And);
                sqlcds.AddLogic(new SqlConditionList.SqlCondition(SqlCompareOper.Eql, "ENABLED", "1"), SqlLogicOper.And);
                return querydata.GetRecordByPage("*", sqlcds.ToSql(), "RES_ORDER", 0, 1, "V_APP_RESOURCE_IMAGE", "RES_ID", "ASC").Tables[0];
            }
            catch (Exception ex)
            {
                MSEx.DealErr(ex);
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// 获取资源设置所有权限
        /// </summary>
        /// <param name="resID">需要获取权限的资源</param>
        /// <returns></returns> 
        protected static List<string> ResPermissionAll(string resID)
        {
            try
            {
                List<string> Rules = new List<string>();
                // Lists the RuleCode of every widget rule defined on the resource, whoever holds
                // it. No rule gives an empty list; a failed query gives null.
                ICriteria appRrulequery = Db.Session.CreateCriteria(typeof(AppWidgetrule));
                appRrulequery.Add(Expression.Eq("ResId", resID));
                IList<AppWidgetrule> appRRules = appRrulequery.List<AppWidgetrule>();
                if (!(appRRules == null || appRRules.Count <= 0))
                {
                    for (int i = 0; i < appRRules.Count; i++)
                    {
                        Rules.Add(appRRules[i].RuleCode);
                    }
                }
                return Rules;
            }
            catch (Exception ex)
            {
                MSEx.DealErr(ex);
                return null;
            }
        }
        /// <summary>
        /// 获取资源设置所有权限
        /// </summary>
        /// <param name="resCode">需要获取权限的资源</param>
        ///<param name="AreaID">资源域ID</param>
        /// <returns></returns> 
        public static List<string> ResPermissionAll(string AreaID,string resCode)
        {
            // An unknown resource code in the area gives an empty list rather than null. This
            // wrapper has no try/catch of its own.
            ICriteria query = Db.Session.CreateCriteria(typeof(AppResource));
            query.Add(Expression.Eq("ResCode", resCode));
            query.Add(Expression.Eq("AreaId", AreaID));
            IList<AppResource> resArr = query.List<AppResource>();
            if (resArr == null || resArr.Count <= 0)
                return new List<string>();
            return ResPermissionAll(resArr[0].ResId);
        }
        /// <summary>
        /// 获取授权资源的权限
        /// </summary>
        /// <param name="resID">授权的资源</param>
        ///<param name="roleidArr">用户角色</param>
        /// <returns></returns> 
        protected static List<string> ResPermission(string resID, string[] roleidArr)
        {
            try
            {
                List<string> Rules = new List<string>();
                // Works in two steps: the AppRoleResWRule rows for the resource and roles give
                // RuleIds, and then the widget rules with those ids give the codes.
                ICriteria rroleQuery = Db.Session.CreateCriteria(typeof(AppRoleResWRule));
                rroleQuery.Add(Expression.Eq("ResId", resID));
                rroleQuery.Add(Expression.In("RoleId", roleidArr));
                IList<AppRoleResWRule> rroleRules = rroleQuery.List<AppRoleResWRule>();
                if (!(rroleRules == null || rroleRules.Count <= 0))
                {

                    string[] rulevalueTemp = new string[rroleRules.Count];
                    for (int i = 0; i < rroleRules.Count; i++)
                    {
                        rulevalueTemp[i] = rroleRules[i].RuleId;
                    }
                    ICriteria rruleQuery = Db.Session.CreateCriteria(typeof(AppWidgetrule));
                    // The second query selects widget rules by id, so a rule granted through two
                    // roles is listed once: roles A and B both holding W ("edit") give {"edit"}.
                    rruleQuery.Add(Expression.In("RuleId", rulevalueTemp));
                    IList<AppWidgetrule> appWRules = rruleQuery.List<AppWidgetrule>();
                    if (!(appWRules == null || appWRules.Count <= 0))
                    {
                        for (int i = 0; i < appWRules.Count; i++)
                        {
                            Rules.Add(appWRules[i].RuleCode);
                        }
                    }
                }
                return Rules;
            }
            catch (Exception ex)
            {
                MSEx.DealErr(ex);
                return null;
            }
        }
        /// <summary>
        /// 获取指定资源域内指定资源Code的所有权限
        /// </summary>
        /// <param name="AreaID">资源域ID</param>
        ///<param name="resCode">资源Code</param>
        ///<param name="userid">应用用户</param>
        /// <returns></returns> 
        public static List<string> ResPermission(string AreaID, string resCode,string userid)
        {
            try
            {
                // The resource is queried before the roles but only used once roles exist. No
                // roles gives null, and an unknown resource code makes resArr[0] throw, which also
                // gives null.
                ICriteria query = Db.Session.CreateCriteria(typeof(AppResource));
                query.Add(Expression.Eq("ResCode", resCode));
                query.Add(Expression.Eq("AreaId", AreaID));
                IList<AppResource> resArr = query.List<AppResource>();

                ICriteria roleuserQuery = Db.Session.CreateCriteria(typeof(AppRoleUser));
                roleuserQuery.Add(Expression.Eq("AppuserId", userid));
                IList<AppRoleUser> roleUsers = roleuserQuery.List<AppRoleUser>();
                if (!(roleUsers == null || roleUsers.Count <= 0))
                {
                    string[] roleArr = new string[roleUsers.Count];
                    for (int i = 0; i < roleUsers.Count; i++)
                    {
                        roleArr[i] = roleUsers[i].RoleId;
                    }

                    // An empty list here means the user has roles, but none of them holds a widget
                    // rule on this resource.
                    return ResPermission(resArr[0].ResId, roleArr);
                }
                return null;
            }
            catch (Exception ex)
            {
                MSEx.DealErr(ex);
                return null;
            }
        }


    }
}
