using System.Runtime.Caching;

namespace torroRix.Data.DALFactory
{
    /// <summary>
    /// A thin wrapper over the process-wide MemoryCache, so entries are shared by the whole
    /// application. (HttpRuntime.Cache is not used: under Mono it installs the web configuration
    /// system, after which the program's app settings read as null.)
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
            ObjectCache objCache = MemoryCache.Default;
            //返回所得到的缓存对象
            return objCache[CacheKey];
        }
        /// <summary>
        /// Set without expiry keeps the entry until the cache evicts it under memory pressure or the
        /// application restarts; a null value throws ArgumentNullException.
        /// </summary>
        public static void SetCache(string CacheKey, object objObject)
        {
            //获取缓存对象
            ObjectCache objCache = MemoryCache.Default;
            //向缓存中添加新的缓存对象
            objCache.Set(CacheKey, objObject, ObjectCache.InfiniteAbsoluteExpiration);
        }
    }
}
