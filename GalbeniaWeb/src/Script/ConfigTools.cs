using System.Collections.Generic;
using System.Web;

namespace Galbenia.Web.Script
{
    /// <summary>
    /// Loads the configuration of the current account-set database.
    /// </summary>
    public delegate IHashObject GetConfigData();

    /// <summary>
    /// Loads the data of one user of the current account-set database.
    /// </summary>
    public delegate T GetUserData<T>(string userID);

    /// <summary>
    /// Caches a configuration per account-set database (the session's "database"), loading it on first use.
    /// </summary>
    public class ConfigTools
    {
        private readonly GetConfigData getConfigData;
        private readonly Dictionary<string, IHashObject> cache = new Dictionary<string, IHashObject>();

        public ConfigTools(GetConfigData getConfigData)
        {
            this.getConfigData = getConfigData;
        }

        internal static string CurrentDatabase
        {
            get { return SessionText("database"); }
        }

        /// <summary>
        /// A text of the current request's session ("" outside a request or session).
        /// </summary>
        internal static string SessionText(string key)
        {
            HttpContext context = HttpContext.Current;
            return (context == null || context.Session == null ? null : context.Session[key] as string) ?? string.Empty;
        }

        public IHashObject Data
        {
            get
            {
                string database = CurrentDatabase;
                lock (cache)
                {
                    IHashObject data;
                    if (!cache.TryGetValue(database, out data))
                    {
                        data = getConfigData();
                        cache[database] = data;
                    }
                    return data;
                }
            }
        }

        public void InvalidateCache()
        {
            InvalidateCache(CurrentDatabase);
        }

        public void InvalidateCache(string database)
        {
            lock (cache)
            {
                cache.Remove(database ?? string.Empty);
            }
        }

        public void InvalidateAllCache()
        {
            lock (cache)
            {
                cache.Clear();
            }
        }
    }

    /// <summary>
    /// Caches data per user (the session's "userID") of each account-set database, loading it on first use.
    /// </summary>
    public class UserCacheTools<T>
    {
        private readonly GetUserData<T> getUserData;
        private readonly Dictionary<string, T> cache = new Dictionary<string, T>();

        public UserCacheTools(GetUserData<T> getUserData)
        {
            this.getUserData = getUserData;
        }

        public T Data
        {
            get
            {
                string userID = ConfigTools.SessionText("userID");
                string key = ConfigTools.CurrentDatabase + "|" + userID;
                lock (cache)
                {
                    T data;
                    if (!cache.TryGetValue(key, out data))
                    {
                        data = getUserData(userID);
                        cache[key] = data;
                    }
                    return data;
                }
            }
        }

        public void InvalidateCache()
        {
            lock (cache)
            {
                cache.Clear();
            }
        }

        public void InvalidateUserCache(string userID)
        {
            lock (cache)
            {
                foreach (string key in new List<string>(cache.Keys))
                {
                    if (key.EndsWith("|" + userID))
                    {
                        cache.Remove(key);
                    }
                }
            }
        }
    }
}
