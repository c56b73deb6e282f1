using System.Collections.Generic;

namespace Galbenia.Web.Script
{
    /// <summary>
    /// Global settings of the framework, set by the application at start.
    /// </summary>
    public static partial class Settings
    {
        private static readonly Dictionary<string, int> clientCacheVersions = new Dictionary<string, int>();

        static Settings()
        {
            DecimalPrecision = 18;
            DecimalScale = 2;
        }

        public static IDbHelperCreator DbHelperCreator { get; set; }

        /// <summary>
        /// Whether the online-user table is kept up to date.
        /// </summary>
        public static bool OnlineUserManager { get; set; }

        public static bool NumberEditDefaultShowCalculator { get; set; }

        public static int DecimalPrecision { get; set; }

        public static int DecimalScale { get; set; }

        /// <summary>
        /// Marks the named client cache as changed, so that clients load it again.
        /// </summary>
        public static void InvalidateClientCache(string cacheName)
        {
            lock (clientCacheVersions)
            {
                int version;
                clientCacheVersions.TryGetValue(cacheName, out version);
                clientCacheVersions[cacheName] = version + 1;
            }
        }

        /// <summary>
        /// How often the named client cache has been invalidated since start.
        /// </summary>
        internal static int GetClientCacheVersion(string cacheName)
        {
            lock (clientCacheVersions)
            {
                int version;
                clientCacheVersions.TryGetValue(cacheName, out version);
                return version;
            }
        }
    }
}
