using WELVIVO.Framework.AuthEntity;

namespace WELVIVO.Framework.AuthDAL
{
    /// <summary>
    /// 缓存管理类
    /// </summary>
    public class Cache
    {

        /// <summary>
        /// 从缓存中清除指定对象
        /// </summary>
        /// <param name="obj">对象</param>
        public static void Clear(object obj)
        {
            // Detaches only this object from the session. Other loaded entities stay tracked.
            Db.Session.Evict(obj);
        }

        /// <summary>
        ///  清除所有缓存对象
        /// </summary>
        public static void Clear()
        {
            // Detaches every entity the session tracks.
            Db.Session.Clear();
        }



    }
}
