using System.Collections.Generic;
using Galbenia.DorneLix.Script;
using Galbenia.Web.Ajax;

namespace Galbenia.Web.Script
{
    public static partial class Settings
    {
        private static readonly Dictionary<string, IClientCacheProvider> clientCacheProviders = new Dictionary<string, IClientCacheProvider>();

        /// <summary>
        /// Registers the provider of a named client cache (at application start).
        /// </summary>
        public static void RegisterClientCacheProvider(string cacheName, IClientCacheProvider provider)
        {
            lock (clientCacheProviders)
            {
                clientCacheProviders[cacheName] = provider;
            }
        }

        internal static IClientCacheProvider GetClientCacheProvider(string cacheName)
        {
            lock (clientCacheProviders)
            {
                IClientCacheProvider provider;
                clientCacheProviders.TryGetValue(cacheName, out provider);
                return provider;
            }
        }
    }

    /// <summary>
    /// Serves the client caches: the data of a registered client-cache provider, and the rows of the base-information
    /// caches of the registered profiles.
    /// </summary>
    public class ClientCacheService : PageService
    {
        [WebMethod]
        public object GetData(string cacheName)
        {
            IClientCacheProvider provider = Settings.GetClientCacheProvider(cacheName);
            if (provider == null)
            {
                throw new MessageException("no client cache " + cacheName);
            }
            return provider.GetData();
        }

        /// <summary>
        /// The row of the id given in the base-information cache of the profile typeName (the cache takes the rows
        /// changed since it loaded when it lacks the id); null for a type with no profile or an id with no row.
        /// </summary>
        [WebMethod]
        public IHashObject GetBaseInfoRecord(string typeName, string id)
        {
            XWBaseInfoCache cache = XWProfileCache.Current.GetBaseInfoCache(typeName);
            if (cache == null)
            {
                return null;
            }
            IHashObject record = cache.GetRecord(id);
            if (record == null)
            {
                cache.Refresh();
                record = cache.GetRecord(id);
            }
            return record;
        }
    }
}
