using System.Web;
using System.Web.Caching;

namespace torroRix.Data.DALFactory
{
    /// <summary>
    /// A thin wrapper over the application-wide HttpRuntime cache, so entries are shared by all
    /// requests and users of the application.
    /// </summary>
    public class DataCache
    {
        /// <summary>
        /// 获取缓存对象
        /// </summary>
        /// <param name="CacheKey">缓存名称</param>
        /// <returns>缓存对象</returns>
        public static object GetCache(string CacheKey)
        {
            //获取缓存对象
            Cache objCache = HttpRuntime.Cache;
            //返回所得到的缓存对象
            return objCache[CacheKey];
        }
        /// <summary>
        /// Insert without expiry or dependency keeps the entry until the cache evicts it under
        /// memory pressure or the application restarts; a null value throws ArgumentNullException.
        /// </summary>
        public static void SetCache(string CacheKey, object objObject)
        {
            //获取缓存对象
            Cache objCache = HttpRuntime.Cache;
            //向缓存中添加新的缓存对象
            objCache.Insert(CacheKey, objObject);
        }
    }
}
