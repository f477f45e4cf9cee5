/*
 * Checks two caches. CacheAuth stores and removes values in HttpContext.Current.Cache by key, and
 * within a Host, Load returns one entity instance until Cache.Clear drops it.
 */
using System;
using System.Web;
using WELVIVO.Framework.AuthBLL;
using WELVIVO.Framework.AuthEntity;
using WELVIVO.Framework.AuthUtility;
using Xunit;

namespace WELVIVO.Backend.Tests
{
    public class CacheTests
    {
        [Fact]
        public void CacheAuthKeepsAValueUntilCleared()
        {
            string key = Guid.NewGuid().ToString();
            using (new Host())
            {
                CacheAuth.AddCache(key, "menu");
                Assert.Equal("menu", HttpContext.Current.Cache[key]);
                CacheAuth.ClearCache(key);
                Assert.Null(HttpContext.Current.Cache[key]);
            }
        }

        [Fact]
        public void ClearingTheSessionCacheReloadsEntitiesFromTheDatabase()
        {
            string id = Guid.NewGuid().ToString();
            using (new Host())
            {
                AppLogBLL.Insert(new AppLog { Id = id, LogContent = "a" }, "u", false);
                AppLog log = AppLogBLL.Load(id);
                // Within one Host a second Load returns the same object. Clear(log) drops that
                // entity and Clear() drops everything, so the next Load builds a new object.
                Assert.Same(log, AppLogBLL.Load(id));
                Cache.Clear(log);
                Assert.NotSame(log, AppLogBLL.Load(id));
                AppLog again = AppLogBLL.Load(id);
                Cache.Clear();
                Assert.NotSame(again, AppLogBLL.Load(id));
            }
        }
    }
}
