using System;
using System.Configuration;
using System.Web;
using Galbenia.Web.Handlers;
using Galbenia.Web.Script;
using Galbenia.Web.Script.DbHelpers;

namespace WebApp
{
    /// <summary>
    /// The web application's start: the data layer's connection and the log writer.
    /// </summary>
    public class Global : HttpApplication
    {
        protected void Application_Start(object sender, EventArgs e)
        {
            Settings.DbHelperCreator = new ConnectionStringDbHelperCreator(ConfigurationManager.ConnectionStrings["Master"].ConnectionString);
            ROSUtils.ROSSetting.DbHelperCreator = Settings.DbHelperCreator;
            LogWriter.Start();
            RegisterProviders();
        }

        /// <summary>
        /// Hook for the services' registrations (006 DorneLix, once it builds): the client-cache
        /// providers SysConClientCacheProvider ("syscon"), UserInfoClientCacheProvider ("userinfo"),
        /// SysDataClientCacheProvider, DitDefInfoClientCacheProvider, and the XW providers
        /// XWCommon.ProfileBaseInfoProvider and XWCommon.XWColumnPermitProvider.
        /// </summary>
        private static void RegisterProviders()
        {
        }

        protected void Application_End(object sender, EventArgs e)
        {
            Cuid.LogEnd();
        }
    }
}
