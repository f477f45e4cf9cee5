namespace WELVIVO.Framework.AuthBLL
{
    /// <summary>
    /// 缓存对象
    /// </summary>
    public class Cache
    {
        /// <summary>
        /// 清空指定缓存
        /// </summary>
        public static void Clear(object obj)
        {
            // Both overloads delegate to AuthDAL.Cache, so callers can clear it without
            // referencing the DAL.
            WELVIVO.Framework.AuthDAL.Cache.Clear(obj);
        }
        /// <summary>
        /// 清空所有缓存
        /// </summary>
        public static void Clear()
        {
            WELVIVO.Framework.AuthDAL.Cache.Clear();
        }
    }
}
