/*
 * Mutable holder of five string values, each exposed through a get/set property that reads and
 * writes its backing field directly, with no validation or conversion.
 */
namespace ZenreRo.Bean
{
    class CHECK_LOGIN_PARAMS
    {
        /// <summary>
        /// Every field starts as null and stays null until its property is set, because no
        /// constructor fills them.
        /// </summary>
        private string erp_userid;
        private string erp_user_password;
        private string erp_dbname;
        private string apptype;
        private string corp_guid;

        public string Erp_userid
        {
            get { return erp_userid; }
            set { erp_userid = value; }
        }

        public string Erp_user_password
        {
            get { return erp_user_password; }
            set { erp_user_password = value; }
        }

        public string Erp_dbname
        {
            get { return erp_dbname; }
            set { erp_dbname = value; }
        }

        public string Apptype
        {
            get { return apptype; }
            set { apptype = value; }
        }

        public string Corp_guid
        {
            get { return corp_guid; }
            set { corp_guid = value; }
        }
    }
}
