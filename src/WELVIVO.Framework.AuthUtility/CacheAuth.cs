using System;
using System.Collections.Generic;
using System.Web;

namespace WELVIVO.Framework.AuthUtility
{
    /// <summary>
    /// 操作缓存类
    /// </summary>
    public class CacheAuth
    {
        /// <summary>
        /// 添加缓存值
        /// </summary>
        /// <param name="key">键</param>
        /// <param name="value">值</param>
        public static void AddCache(string key, object value)
        {
            // Add keeps an existing entry for the same key, so call ClearCache before storing a
            // new value; sliding expiration must stay zero while an absolute expiry is given.
            HttpContext.Current.Cache.Add(key, value, null, Convert.ToDateTime("2099-01-01"), TimeSpan.Zero, System.Web.Caching.CacheItemPriority.Normal, null);
        }
        /// <summary>
        /// 清除缓存
        /// </summary>
        /// <param name="key">键名</param>
        public static void ClearCache(string key)
        {
            HttpContext.Current.Cache.Remove(key);
        }
    }
}
