/*
 * Tests the operation-log and login-log business classes against a store that outlives each Host.
 * Each using block opens its own Host, so a later block sees only what an earlier one stored, not
 * objects it held. The first test runs insert, load, list, update and delete in that order on one
 * id. The second does the same briefly for login logs, and the third checks that a failing insert
 * returns an error code and writes an entry to the day's error file.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using WELVIVO.Framework.AuthBLL;
using WELVIVO.Framework.AuthEntity;
using WELVIVO.Framework.MSException;
using Xunit;

namespace WELVIVO.Backend.Tests
{
    public class AppLogTests
    {
        [Fact]
        public void OperationLogsAreStoredListedChangedAndDeleted()
        {
            // Both ids are fresh GUIDs, so rows left by other runs never match the filters below.
            string id = Guid.NewGuid().ToString(), userId = Guid.NewGuid().ToString();
            using (new Host())
            {
                // The caller supplies Id, and Insert hands the same value back as FiledKey; isLog
                // false writes no log row of its own.
                var inserted = AppLogBLL.Insert(new AppLog { Id = id, LogContent = "登录", UserId = "u1" }, userId, false);
                Assert.True(inserted.ISSucceed);
                Assert.Equal(id, inserted.FiledKey);
            }
            using (new Host())
            {
                AppLog log = AppLogBLL.Load(id);
                Assert.Equal("登录", log.LogContent);
                Assert.Contains(AppLogBLL.SelectList(), l => l.Id == id);
                log.LogContent = "退出";
                // ErrorCode 0 marks a successful update.
                Assert.Equal(0, AppLogBLL.Update(log, userId, true).ErrorCode);
            }
            using (new Host())
            {
                Assert.Equal("退出", AppLogBLL.Load(id).LogContent);
                // with isLog the update wrote its own operation log row
                Assert.Contains(AppLogBLL.SelectList(), l => l.UserId == userId && l.LogContent == "修改" && l.LogObject == "APP_LOG");
                // Delete reports success through ISSucceed, and the next Host must then get null
                // from Load.
                Assert.True(AppLogBLL.Delete(id, userId, false).ISSucceed);
            }
            using (new Host())
                Assert.Null(AppLogBLL.Load(id));
        }

        [Fact]
        public void LoginLogsAreStoredAndDeleted()
        {
            using (new Host())
            {
                // Here Insert returns the new key itself rather than a result model, so it is
                // turned into a string before it is passed to Load.
                string id = Convert.ToString(AppLogLoginBLL.Insert(new AppLogLogin { Ip = "127.0.0.1", UserName = "张三" }));
                Assert.Equal("张三", AppLogLoginBLL.Load(id).UserName);
                Assert.True(AppLogLoginBLL.Delete(id).ISSucceed);
            }
        }

        [Fact]
        public void AFailingWriteReturnsTheInsertErrorCodeAndReportsIt()
        {
            using (new Host())
            {
                // No Id is set, so the insert cannot succeed, yet the call must still return a
                // result instead of throwing.
                var result = AppLogBLL.Insert(new AppLog { LogContent = "no id" }, "u", false);
                Assert.False(result.ISSucceed);
                Assert.Equal(-9998, result.ErrorCode);
                // Errors go to an XML file in ExMsg.FilePath named by today's date in yyyyMMdd
                // form, and the newest Err element must describe the failed entity insert.
                string day = Path.Combine(ExMsg.FilePath, DateTime.Now.ToString("yyyyMMdd") + ".xml");
                Assert.Contains("实体类的插入操作", XDocument.Load(day).Root.Elements("Err").Last().Element("ErrDetail").Value);
            }
        }
    }
}
