// Stand-in for the sign-in service of the web application, which is not in the tree: the [NeedLogin] services
// need a session that holds the operator (userID) and the account set (database). An operator signs in with the
// password kept in loginuser (the table the tools' logins read); the session then holds what UserInfo reads.
using System;
using DorneLix;
using Galbenia.Web.Ajax;
using Galbenia.Web.Script;
using LanmeLor;

namespace SignIn
{
    public class SignInService : PageService
    {
        [WebMethod]
        public bool SignIn(string userID, string password, string database)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                db.AddParameter("@etypeid", userID ?? string.Empty);
                db.AddParameter("@password", password ?? string.Empty);
                if (db.ExecuteIntSQL("SELECT COUNT(*) FROM loginuser WHERE etypeid = @etypeid AND password = @password") == 0)
                {
                    return false;
                }
            }
            UserInfo.UserID = userID;
            UserInfo.Database = string.IsNullOrEmpty(database) ? AppUtils.DefaultDatabase : database;
            UserInfo.LoginDate = DateTime.Today.ToString("yyyy-MM-dd");
            return true;
        }
    }
}
