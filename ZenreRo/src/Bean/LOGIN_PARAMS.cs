/*
 * Mutable holder of six string values, each exposed through a get/set property that passes
 * straight through to its backing field with no checks. Unlike CHECK_LOGIN_PARAMS, it holds
 * Corpid, Dd_userid and Dbname instead of Erp_dbname and Corp_guid.
 */
namespace ZenreRo.Bean
{
    class LOGIN_PARAMS
    {
        /// <summary>
        /// All six fields start as null until assigned, since there is no constructor that sets
        /// them.
        /// </summary>
        private string corpid;
        private string apptype;
        private string dd_userid;
        private string erp_userid;
        private string erp_user_password;
        private string dbname;

        public string Corpid
        {
            get { return corpid; }
            set { corpid = value; }
        }

        public string Apptype
        {
            get { return apptype; }
            set { apptype = value; }
        }

        public string Dd_userid
        {
            get { return dd_userid; }
            set { dd_userid = value; }
        }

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

        public string Dbname
        {
            get { return dbname; }
            set { dbname = value; }
        }
    }
}
