/*
 * Tests the admin and app user classes. Each first runs the generic cycle from AuthCrudTests, then
 * its own login and password steps across separate Hosts. A login result is compared with the
 * stored key on success and with an error code or null on failure, and password changes are
 * checked by logging in again.
 */
using System;
using WELVIVO.Framework.AuthBLL;
using WELVIVO.Framework.AuthEntity;
using Xunit;

namespace WELVIVO.Backend.Tests
{
    /// <summary>
    /// Admin users and app users: management, login, password change and reset.
    /// </summary>
    public class AuthUserTests
    {
        [Fact]
        public void AdminUsersAreManagedAndLogInWithTheirPassword()
        {
            AuthCrudTests.Job(typeof(AdminUserBLL));
            string name = Guid.NewGuid().ToString(), id;
            using (new Host())
                id = AdminUserBLL.Insert(new AdminUser { AdminLoginname = name, AdminPassword = "pw", Enabled = "1" }, "u", false).FiledKey;
            using (new Host())
            {
                // Admin Login returns the key on success and -9993 for a wrong password; once
                // Enabled is set to "0", the right password also gets -9993.
                Assert.Equal(id, AdminUserBLL.Login(name, "pw"));
                Assert.Equal(-9993, AdminUserBLL.Login(name, "wrong"));
                AdminUser admin = AdminUserBLL.Load(id);
                admin.Enabled = "0";
                AdminUserBLL.Update(admin, "u", false);
            }
            using (new Host())
                Assert.Equal(-9993, AdminUserBLL.Login(name, "pw"));
        }

        [Fact]
        public void AdminUsersAreDeletedInBulkWithAndWithoutLog()
        {
            string user = Guid.NewGuid().ToString();
            foreach (bool isLog in new[] { false, true })
            {
                string a, b;
                using (new Host())
                {
                    // Fresh rows are made for each pass and inserted without a log row.
                    a = AdminUserBLL.Insert(new AdminUser { AdminName = "a" }, user, false).FiledKey;
                    b = AdminUserBLL.Insert(new AdminUser { AdminName = "b" }, user, false).FiledKey;
                }
                using (new Host())
                    Assert.Equal(1, AdminUserBLL.DeleteBulk("AdminUser", "AdminId", "'" + a + "','" + b + "'", user, isLog));
                using (new Host())
                {
                    Assert.Null(AdminUserBLL.Load(a));
                    Assert.Null(AdminUserBLL.Load(b));
                }
            }
            using (new Host())
                Assert.Contains(AppLogBLL.SelectList(), l => l.UserId == user && l.LogContent == "批量删除");
        }

        [Fact]
        public void AppUsersAreManagedLogInAndChangeTheirPassword()
        {
            AuthCrudTests.Job(typeof(AppOrganizationUserBLL));
            string name = Guid.NewGuid().ToString(), id;
            using (new Host())
                id = AppOrganizationUserBLL.Insert(new AppOrganizationUser { UserLoginname = name, UserPassword = "old", Enabled = "1" }, "u", false).FiledKey;
            using (new Host())
            {
                Assert.Equal(id, AppOrganizationUserBLL.Login(name, "old"));
                // Unlike the admin side, a failed app login returns null.
                Assert.Null(AppOrganizationUserBLL.Login(name, "wrong"));
                // PWDEdit checks the old password first: a wrong one gives -9992, while the right
                // one gives 0 and the stored password becomes the new value.
                Assert.Equal(-9992, AppOrganizationUserBLL.PWDEdit(id, "wrong", "new", false).ErrorCode);
                Assert.Equal(0, AppOrganizationUserBLL.PWDEdit(id, "old", "new", true).ErrorCode);
            }
            using (new Host())
            {
                Assert.Equal("new", AppOrganizationUserBLL.Load(id).UserPassword);
                // PWDInit sets the password without needing the old one, and an unknown user key
                // gives -9988.
                Assert.Equal(0, AppOrganizationUserBLL.PWDInit(id, "init", false).ErrorCode);
                Assert.Equal(-9988, AppOrganizationUserBLL.PWDInit(Guid.NewGuid().ToString(), "init", false).ErrorCode);
            }
            using (new Host())
            {
                // Only the reset password logs in afterwards.
                Assert.Equal(id, AppOrganizationUserBLL.Login(name, "init"));
                Assert.Null(AppOrganizationUserBLL.Login(name, "new"));
            }
        }

        [Fact]
        public void TheAreaIdIsThatOfTheEnabledAreaOfTheConfiguredCode()
        {
            string id;
            // GetAreaID must resolve the configured code "320100" to the key of this enabled area,
            // so the host's settings must carry that code; the area is deleted afterwards.
            using (new Host())
                id = AppAreaBLL.Insert(new AppArea { AreaCode = "320100", Enabled = "1" }, "u", false).FiledKey;
            using (new Host())
            {
                Assert.Equal("320100", AppAreaBLL.Load(AppOrganizationUserBLL.GetAreaID()).AreaCode);
                AppAreaBLL.Delete(id, "u", false);
            }
        }
    }
}
