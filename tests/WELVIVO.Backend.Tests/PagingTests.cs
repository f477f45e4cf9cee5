using System;
using System.Data;
using System.Linq;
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
                DataTable second = page.GetRecordByPage("ID, LOG_CONTENT", "USER_ID='" + user + "'", "LOG_CONTENT", 2, 2, "APP_LOG", "ID", "DESC").Tables[0];
                Assert.Equal(3, page.RowCount);
                Assert.Equal("a", second.Rows.Cast<DataRow>().Single()["LOG_CONTENT"]);
                Assert.Equal("日志内容", second.Columns["LOG_CONTENT"].Caption);

                var info = new QueryInfo { QTableName = "APP_LOG", FieldKey = "ID", Where = "USER_ID='" + user + "'", SortFields = "LOG_CONTENT", SortType = "ASC", PageSize = 0 };
                DataTable all = page.GetRecordByPageForExcel(info).Tables[0];
                Assert.Equal(new object[] { "a", "b", "c" }, all.Rows.Cast<DataRow>().Select(r => r["日志内容"]));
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
                Assert.Equal(3L, da.ExecuteScalar(false, CommandType.Text, "select count(*)" + where, da.DataParameter("userid", user)));
                using (IDataReader r = da.ExecuteReader(false, CommandType.Text, "select LOG_CONTENT" + where + " order by 1", da.DataParameter("userid", user)))
                {
                    Assert.True(r.Read());
                    Assert.Equal("a", r.GetString(0));
                }

                // the paging procedure, its parameters taken from the database
                DataSet ds = da.ExecuteDataset(true, "WELVIVO_SYSTEM.GETRECORDBYPAGE", "APP_LOG", "ID", 1, 0, "LOG_CONTENT", "LOG_CONTENT", "USER_ID='" + user + "'", "DESC", null, null, null);
                Assert.Equal(new object[] { "c", "b", "a" }, ds.Tables[0].Rows.Cast<DataRow>().Select(r => r[0]));

                DataTable dt = da.ExecuteDataset(false, CommandType.Text, "select ID, USER_ID, LOG_CONTENT from APP_LOG where 1=0").Tables[0];
                dt.Rows.Add(Guid.NewGuid().ToString(), user, "d");
                da.SaveDataTable(dt, "select ID, USER_ID, LOG_CONTENT from APP_LOG");
                Assert.Equal(4L, da.ExecuteScalar(false, CommandType.Text, "select count(*)" + where, da.DataParameter("userid", user)));

                Assert.Equal(-1, da.ExecuteNonQuery(false, CommandType.Text, "delete from NO_SUCH_TABLE"));
            }
        }
    }
}
