/*
 * Holds process-wide settings in one private instance. They are the DbHelper factory that DbProxy
 * uses to create helpers, which stays null until assigned, and a testing flag that starts false.
 */
using Galbenia.Web.Script;

namespace ROSUtils
{
    public class ROSSetting
    {
        private static ROSSetting instance;
        private IDbHelperCreator dbHelperCreator;

        static ROSSetting()
        {
            instance = new ROSSetting();
            IsTesting = false;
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
    }
}
