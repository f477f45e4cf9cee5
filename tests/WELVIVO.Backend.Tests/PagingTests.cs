/*
 * Exercises the data layer against the host's database: QueryByPage's paged and Excel queries,
 * DataAccess's text, reader, procedure and table-save commands, and Auth BLL lookups. Database
 * work runs inside a Host. Seed writes three APP_LOG rows for a new GUID user, so filtering on
 * that user separates them from other data. The Auth tests write inside one Host and read inside a
 * second one.
 */
using System;
using System.Data;
using System.Linq;
using WELVIVO.Framework.AuthBLL;
using WELVIVO.Framework.AuthEntity;
using WELVIVO.Framework.AuthUtility;
using WELVIVO.Framework.DatabaseHelper;
using WELVIVO.Framework.Query;
using Xunit;

namespace WELVIVO.Backend.Tests
{
    public class PagingTests
    {
        // Three operation logs of one fresh user, written as a host's SQL would through DataAccess.
        static string Seed()
        {
            string user = Guid.NewGuid().ToString();
            var da = new DataAccess();
            foreach (string content in new[] { "b", "c", "a" })
                Assert.Equal(1, da.ExecuteNonQuery(false, CommandType.Text,
                    "insert into APP_LOG (ID, USER_ID, LOG_CONTENT) values (:id, :userid, :content)",
                    da.DataParameter(":id", Guid.NewGuid().ToString()), da.DataParameter(":userid", user), da.DataParameter(":content", content)));
            return user;
        }

        [Fact]
        public void GetRecordByPageReturnsTheSortedFilteredPageWithChineseCaptions()
        {
            using (new Host())
            {
                string user = Seed();
                var page = new QueryByPage();
                // Sorted by LOG_CONTENT descending, the rows are c, b, a. With two rows per page,
                // the second page holds only a, while RowCount still reports the filter's full
                // total of 3.
                DataTable second = page.GetRecordByPage("ID, LOG_CONTENT", "USER_ID='" + user + "'", "LOG_CONTENT", 2, 2, "APP_LOG", "ID", "DESC").Tables[0];
                Assert.Equal(3, page.RowCount);
                Assert.Equal("a", second.Rows.Cast<DataRow>().Single()["LOG_CONTENT"]);
                Assert.Equal("日志内容", second.Columns["LOG_CONTENT"].Caption);

                // With PageSize 0, the Excel query returns all three matching rows, here in
                // ascending order.
                var info = new QueryInfo { QTableName = "APP_LOG", FieldKey = "ID", Where = "USER_ID='" + user + "'", SortFields = "LOG_CONTENT", SortType = "ASC", PageSize = 0 };
                // An empty field name is added alongside the real ones, and the query still runs.
                info.AddShowFields("");
                info.AddShowFields("ID");
                info.AddShowFields("LOG_CONTENT");
                DataTable all = page.GetRecordByPageForExcel(info).Tables[0];
                // The Excel result names its columns by their captions, so LOG_CONTENT is read as
                // 日志内容.
                Assert.Equal(new object[] { "a", "b", "c" }, all.Rows.Cast<DataRow>().Select(r => r["日志内容"]));
                // AddInfo adds a condition on LOG_CONTENT that narrows the same query to the row
                // a.
                info.AddInfo("LOG_CONTENT", "a");
                Assert.Equal(new object[] { "a" }, page.GetRecordByPageForExcel(info).Tables[0].Rows.Cast<DataRow>().Select(r => r["日志内容"]));
            }
        }

        [Fact]
        public void APagedQueryOnAMissingTableReturnsNull()
        {
            using (new Host())
                Assert.Null(new QueryByPage().GetRecordByPage("*", "", "", 10, 1, "NO_SUCH_VIEW", "ID", "ASC"));
        }

        [Fact]
        public void DataAccessRunsTextAndProcedureCommandsReadersAndSaveDataTable()
        {
            using (new Host())
            {
                string user = Seed();
                var da = new DataAccess();
                string where = " from APP_LOG where USER_ID = :userid";
                // count(*) comes back as a long. The parameter name works here without the colon
                // that Seed used.
                Assert.Equal(3L, da.ExecuteScalar(false, CommandType.Text, "select count(*)" + where, da.DataParameter("userid", user)));
                foreach (bool inTransaction in new[] { false, true }) // in a transaction too, the reader is read after the commit
                    using (IDataReader r = da.ExecuteReader(inTransaction, CommandType.Text, "select LOG_CONTENT" + where + " order by 1", da.DataParameter("userid", user)))
                    {
                        Assert.True(r.Read());
                        Assert.Equal("a", r.GetString(0));
                    }

                // the paging procedure, its parameters taken from the database
                DataSet ds = da.ExecuteDataset(true, "WELVIVO_SYSTEM.GETRECORDBYPAGE", "APP_LOG", "ID", 1, 0, "LOG_CONTENT", "LOG_CONTENT", "USER_ID='" + user + "'", "DESC", null, null, null);
                // Values follow the procedure name in order. Sorted DESC by LOG_CONTENT, the
                // user's three rows come back c, b, a.
                Assert.Equal(new object[] { "c", "b", "a" }, ds.Tables[0].Rows.Cast<DataRow>().Select(r => r[0]));

                // where 1=0 returns no rows but all of the selected columns, which gives an empty
                // DataTable in APP_LOG's shape.
                DataTable dt = da.ExecuteDataset(false, CommandType.Text, "select ID, USER_ID, LOG_CONTENT from APP_LOG where 1=0").Tables[0];
                dt.Rows.Add(Guid.NewGuid().ToString(), user, "d");
                // SaveDataTable writes the added row into APP_LOG, taking the table's shape from
                // the given select, so the user's count goes from 3 to 4.
                da.SaveDataTable(dt, "select ID, USER_ID, LOG_CONTENT from APP_LOG");
                Assert.Equal(4L, da.ExecuteScalar(false, CommandType.Text, "select count(*)" + where, da.DataParameter("userid", user)));

                // A failing statement returns -1 instead of throwing.
                Assert.Equal(-1, da.ExecuteNonQuery(false, CommandType.Text, "delete from NO_SUCH_TABLE"));
            }
        }

        [Fact]
        public void SqlServerParametersTakeTheSqlTypeOfTheirDbType()
        {
            // Only a parameter is built, so no connection is opened and no Host is needed.
            var da = new DataAccess("Server=none", "sqlserver");
            Assert.Equal(SqlDbType.Int, ((System.Data.SqlClient.SqlParameter)da.DataParameter("n", DbType.Int32)).SqlDbType);
        }
    }

    /// <summary>
    /// The Auth jobs that page through the procedure: admins and app users found by ID card or police number,
    /// the menu of all enabled resources, and the menu images of a user's resources.
    /// </summary>
    public class PagedAuthTests
    {
        /// <summary>
        /// Parameters are named v0, v1 and so on, in the order of values, to match :v0 and :v1 in
        /// the SQL. Each statement must change exactly one row.
        /// </summary>
        static void Sql(string sql, params string[] values)
        {
            var da = new DataAccess();
            Assert.Equal(1, da.ExecuteNonQuery(false, CommandType.Text, sql, values.Select((v, i) => da.DataParameter("v" + i, v)).ToArray()));
        }

        [Fact]
        public void AdminsAndAppUsersAreFoundByIdCardOrPoliceNumber()
        {
            string sfzh = Guid.NewGuid().ToString(), jh = Guid.NewGuid().ToString(), name = Guid.NewGuid().ToString(), admin, user;
            using (new Host())
            {
                // Insert returns the new row's key in FiledKey. The ID card and police number are
                // then set directly in SQL.
                admin = AdminUserBLL.Insert(new AdminUser { AdminName = "a" }, "u", false).FiledKey;
                Sql("update ADMIN_USER set ADMIN_SFZH = :v0, ADMIN_JH = :v1 where ADMIN_ID = :v2", sfzh, jh, admin);
                user = AppOrganizationUserBLL.Insert(new AppOrganizationUser { UserLoginname = name, Enabled = "1" }, "u", false).FiledKey;
                Sql("update APP_ORGANIZATION_USER set USER_SFZH = :v0 where APPUSER_ID = :v1", sfzh, user);
            }
            using (new Host())
            {
                Assert.Equal(admin, AdminUserBLL.LoadAdmin(sfzh, null));
                Assert.Equal(admin, AdminUserBLL.LoadAdmin(null, jh));
                // When nothing matches, the result is -9993: here for a police number passed as
                // the ID card, and for an empty ID card.
                Assert.Equal("-9993", AdminUserBLL.LoadAdmin(jh, null));
                Assert.Equal("-9993", AdminUserBLL.LoadAdmin("", null));
                // LoginByCertificate finds a user by ID card, or by login name when the ID card is
                // empty. It returns null when neither matches.
                Assert.Equal(user, AppOrganizationUserBLL.LoginByCertificate(sfzh, null));
                Assert.Equal(user, AppOrganizationUserBLL.LoginByCertificate("", name));
                Assert.Null(AppOrganizationUserBLL.LoginByCertificate(jh, null));
                Assert.Null(AppOrganizationUserBLL.LoginByCertificate("", null));
            }
        }

        [Fact]
        public void MenusListEnabledResourcesAndTheImagesOfAUsersResources()
        {
            string user = Guid.NewGuid().ToString(), area = Guid.NewGuid().ToString(), res, off;
            using (new Host())
            {
                res = AppResourceBLL.Insert(new AppResource { AreaId = area, Enabled = "1", ResOrder = "1" }, "u", false).FiledKey;
                // This resource is disabled (Enabled "0"), so the list of all resources must leave
                // it out.
                off = AppResourceBLL.Insert(new AppResource { AreaId = area, Enabled = "0" }, "u", false).FiledKey;
                string role = AppRoleBLL.Insert(new AppRole { AreaId = area, Enabled = "1" }, "u", false).FiledKey;
                AppRoleUserBLL.Insert(new AppRoleUser { AppuserId = user, RoleId = role }, "u", false);
                AppRoleResourceBLL.Insert(new AppRoleResource { RoleId = role, ResId = res }, "u", false);
                // The user reaches res only through role membership, and res has one image of kind
                // menu.
                AppResourceImageBLL.Insert(new AppResourceImage { ResId = res, ImageId = "i", Lb = "menu" }, "u", false);
            }
            using (new Host())
            {
                var all = AppResourceBLL.SelectAllForDataTable().Rows.Cast<DataRow>().Select(r => r["RES_ID"]).ToList();
                Assert.Contains(res, all);
                Assert.DoesNotContain(off, all);
                Assert.Equal(res, Authorize.SelectUserResImagePermission(area, "menu", user).Rows.Cast<DataRow>().Single()["RES_ID"]);
                Assert.Empty(Authorize.SelectUserResImagePermission(area, "menu", Guid.NewGuid().ToString()).Rows);
                // Without an area, the lookup covers all of the user's resources, and this new
                // user has only the one.
                Assert.Single(Authorize.SelectUserResImagePermission("menu", user).Rows);
                Assert.Empty(Authorize.SelectUserResImagePermission("toolbar", user).Rows);
            }
        }
    }
}
