using System;
using System.Configuration;
using System.Web;
using DorneLix;
using Galbenia.DorneLix.Script;
using Galbenia.Web.Handlers;
using Galbenia.Web.Script;
using Galbenia.Web.Script.DbHelpers;

namespace WebApp
{
    /// <summary>
    /// The web application's start: the data layer's connection and the log writer, which also keeps the
    /// online-user table (onlineuser: each session's last activity).
    /// </summary>
    public class Global : HttpApplication
    {
        protected void Application_Start(object sender, EventArgs e)
        {
            Settings.DbHelperCreator = new ConnectionStringDbHelperCreator(ConfigurationManager.ConnectionStrings["Master"].ConnectionString);
            ROSUtils.ROSSetting.DbHelperCreator = Settings.DbHelperCreator;
            Settings.OnlineUserManager = true;
            LogWriter.Start();
            RegisterProviders();
        }

        /// <summary>
        /// The services' registrations (006 DorneLix): the client-cache providers and the base-information
        /// profiles with their column permissions.
        /// </summary>
        private static void RegisterProviders()
        {
            Settings.RegisterClientCacheProvider(SysConClientCacheProvider.CacheName, new SysConClientCacheProvider());
            Settings.RegisterClientCacheProvider(DitDefInfoClientCacheProvider.CacheName, new DitDefInfoClientCacheProvider());
            Settings.RegisterClientCacheProvider(SysDataClientCacheProvider.CacheName, new SysDataClientCacheProvider());
            Settings.RegisterClientCacheProvider(UserInfoClientCacheProvider.CacheName, new UserInfoClientCacheProvider());
            new XWCommon.ProfileBaseInfoProvider().RegisterProfileBaseInfo();
            XWSettings.ColumnPermitProvider = new XWCommon.XWColumnPermitProvider();
        }

        protected void Application_End(object sender, EventArgs e)
        {
            Cuid.LogEnd();
        }
    }
}
