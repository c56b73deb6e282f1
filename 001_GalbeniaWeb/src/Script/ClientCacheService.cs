using System.Collections.Generic;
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
    /// Serves the client caches: the data of a registered client-cache provider.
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
    }
}
