using System.Configuration;
using Galbenia.Web.Script;

namespace ROSUtils
{
    public class ROSSetting
    {
        private static ROSSetting instance;
        private IDbHelperCreator dbHelperCreator;

        /// <summary>
        /// A single static instance backs DbHelperCreator; it stays null until the application
        /// assigns it.
        /// </summary>
        static ROSSetting()
        {
            instance = new ROSSetting();
            IsTesting = false;
            SignSecret = ConfigurationManager.AppSettings["ROSUtils.SignSecret"];
            Md5Key1002 = ConfigurationManager.AppSettings["ROSUtils.Md5Key1002"];
            Md5Key1003 = ConfigurationManager.AppSettings["ROSUtils.Md5Key1003"];
            RsaKey1003 = ConfigurationManager.AppSettings["ROSUtils.RsaKey1003"];
        }

        private ROSSetting()
        {
        }

        public static IDbHelperCreator DbHelperCreator
        {
            get { return instance.dbHelperCreator; }
            set { instance.dbHelperCreator = value; }
        }

        public static bool IsTesting { get; set; }

        /// <summary>
        /// 接口签名与渠道密钥，取自 appSettings（ROSUtils.SignSecret、ROSUtils.Md5Key1002、
        /// ROSUtils.Md5Key1003、ROSUtils.RsaKey1003：RSA 私钥 XML）。
        /// </summary>
        public static string SignSecret { get; set; }
        public static string Md5Key1002 { get; set; }
        public static string Md5Key1003 { get; set; }
        public static string RsaKey1003 { get; set; }
    }
}
