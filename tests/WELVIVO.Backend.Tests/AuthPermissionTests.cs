/*
 * Integration tests for permission lookups against seeded data. The constructor inserts an area, a
 * resource, a role and its grants through the BLL Insert methods, keeping the keys that come back
 * as FiledKey. xUnit makes a new instance per test, so each test gets its own seed, and random
 * Guid codes keep it apart from rows left by earlier runs. App-user checks go through the IAuth
 * interface of Authority and through the permission attribute with a session user; admin checks
 * call Authorize directly. Every database step runs inside a using Host block.
 */
using System;
using System.Web;
using System.Web.SessionState;
using WELVIVO.Framework.AuthBLL;
using WELVIVO.Framework.AuthEntity;
using WELVIVO.Framework.IAuthority;
using Xunit;

namespace WELVIVO.Backend.Tests
{
    /// <summary>
    /// Permission checks: app users through their roles (Authority, the attribute), admins directly.
    /// </summary>
    public class AuthPermissionTests
    {
        /// <summary>
        /// user, areaCode and resCode are random for each instance; area and res hold the keys the
        /// constructor gets back from Insert.
        /// </summary>
        readonly string user = Guid.NewGuid().ToString(), areaCode = Guid.NewGuid().ToString(), resCode = Guid.NewGuid().ToString(), area, res;

        /// <summary>An area with one resource; the user holds a role granted the resource, an "edit" widget rule and data value "v1".</summary>
        public AuthPermissionTests()
        {
            using (new Host())
            {
                // Each insert uses the key returned by an earlier one, so the order builds the
                // chain area, resource, role, then the grants.
                area = AppAreaBLL.Insert(new AppArea { AreaCode = areaCode, Enabled = "1" }, "u", false).FiledKey;
                res = AppResourceBLL.Insert(new AppResource { ResCode = resCode, AreaId = area, Enabled = "1" }, "u", false).FiledKey;
                string role = AppRoleBLL.Insert(new AppRole { AreaId = area, Enabled = "1" }, "u", false).FiledKey;
                AppRoleUserBLL.Insert(new AppRoleUser { AppuserId = user, RoleId = role }, "u", false);
                AppRoleResourceBLL.Insert(new AppRoleResource { RoleId = role, ResId = res }, "u", false);
                string widget = AppWidgetruleBLL.Insert(new AppWidgetrule { ResId = res, RuleCode = "edit" }, "u", false).FiledKey;
                AppRoleResWRuleBLL.Insert(new AppRoleResWRule { RoleId = role, ResId = res, RuleId = widget }, "u", false);
                // Data rule "org" on the area, granted to the role with value "v1"; the data-rule
                // lookup must return exactly that.
                string data = AppDataruleBLL.Insert(new AppDatarule { AreaId = area, RuleCode = "org" }, "u", false).FiledKey;
                AppRoleResDRuleBLL.Insert(new AppRoleResDRule { RoleId = role, RuleId = data, RuleValue = "v1" }, "u", false);
            }
        }

        [Fact]
        public void AppUsersAreGrantedWhatTheirRolesHoldAndRefusedTheRest()
        {
            IAuth auth = new Authority();
            // A random id that holds no role, so every check made for it takes the no-role branch.
            string other = Guid.NewGuid().ToString();
            using (new Host())
            {
                Assert.True(auth.IsPermissionByResCode(area, resCode, user));
                Assert.False(auth.IsPermissionByResCode(area, resCode, other));
                Assert.False(auth.IsPermissionByResCode(area, "no-such-resource", user));
                Assert.True(auth.IsPermissionByResCodeAndAreaCodeForUser(areaCode, resCode, user));
                Assert.False(auth.IsPermissionByResCodeAndAreaCodeForUser(areaCode, resCode, other));
                // Only the first returned resource id is compared, since the role holds this one
                // resource.
                Assert.Equal(new[] { res }, new[] { auth.SelectUserResPermission(area, user)[0].ResId });
                Assert.Null(auth.SelectUserResPermission(area, other));
                Assert.Equal(new[] { "v1" }, auth.SelectUserDataRulePermissionByCode(area, "org", user));
                Assert.Null(auth.SelectUserDataRulePermissionByCode(area, "org", other));
                Assert.True(auth.IsPermissionByWRuleCode(area, resCode, "edit", user));
                Assert.False(auth.IsPermissionByWRuleCode(area, resCode, "edit", other));
                Assert.False(auth.IsPermissionByWRuleCode(area, resCode, "delete", user));
                Assert.False(auth.IsPermissionByWRuleCode(area, "no-such-resource", "edit", user));
                // ControlAll takes no user and lists every widget rule code set on the resource.
                Assert.Equal(new[] { "edit" }, auth.ControlAll(area, resCode));
                Assert.Empty(auth.ControlAll(area, "no-such-resource"));
                Assert.Equal(new[] { "edit" }, auth.ControlPermission(area, resCode, user));
                Assert.Null(auth.ControlPermission(area, resCode, other));
            }
        }

        [Fact]
        public void TheAttributeChecksTheUserOfTheSession()
        {
            var attribute = new PermissionResourceAttribute(areaCode, resCode);
            foreach (string sessionUser in new[] { user, Guid.NewGuid().ToString() })
                using (new Host())
                {
                    // Attaches an in-process session to the current context so the attribute can
                    // read the "UserID" entry. The loop runs once with the seeded user and once
                    // with a random one.
                    SessionStateUtility.AddHttpSessionStateToContext(HttpContext.Current, new HttpSessionStateContainer("s",
                        new SessionStateItemCollection(), new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseUri, SessionStateMode.InProc, false));
                    HttpContext.Current.Session["UserID"] = sessionUser;
                    // check() must pass only for the user whose role holds the resource.
                    Assert.Equal(sessionUser == user, attribute.check());
                }
        }

        [Fact]
        public void AdminsAreGrantedTheirResourcesAndDataRuleValuesWhereAllMeansUnrestricted()
        {
            string admin = Guid.NewGuid().ToString(), code = Guid.NewGuid().ToString(), rule = Guid.NewGuid().ToString(), ruleId;
            // Seeding and asserting run in separate Host blocks.
            using (new Host())
            {
                string adminRes = AdminResourceBLL.Insert(new AdminResource { ResCode = code }, "u", false).FiledKey;
                AdminUserResourceBLL.Insert(new AdminUserResource { AdminId = admin, ResId = adminRes }, "u", false);
                ruleId = AdminDataruleBLL.Insert(new AdminDatarule { RuleCode = rule, Enabled = "1" }, "u", false).FiledKey;
                AdminUserResourceDataruleBLL.Insert(new AdminUserResourceDatarule { AdminId = admin, RuleId = ruleId, RuleValue = "x" }, "u", false);
            }
            using (new Host())
            {
                Assert.True(Authorize.IsPermissionByResCode(code, admin));
                Assert.False(Authorize.IsPermissionByResCode(code, Guid.NewGuid().ToString()));
                Assert.Equal(new[] { "x" }, Authorize.SelectAdminRulePermissionByCode(rule, admin));
                // An admin holding no value for the rule gets an empty array, not null.
                Assert.Empty(Authorize.SelectAdminRulePermissionByCode(rule, Guid.NewGuid().ToString()));
                Assert.Empty(Authorize.SelectAdminRulePermissionByCode(Guid.NewGuid().ToString(), admin)); // an unknown rule grants nothing
                // Adding an "ALL" value beside "x" must turn the next result into null, which
                // means unrestricted.
                AdminUserResourceDataruleBLL.Insert(new AdminUserResourceDatarule { AdminId = admin, RuleId = ruleId, RuleValue = "ALL" }, "u", false);
            }
            using (new Host())
                Assert.Null(Authorize.SelectAdminRulePermissionByCode(rule, admin));
        }
    }
}
