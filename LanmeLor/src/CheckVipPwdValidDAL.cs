/*
 * Checks a VIP card password. The query yields a row only when a vipcards row has both the given
 * CardID and SavePass, so a returned row means the password matches.
 */
using System.Linq;
using Galbenia.Web.Script;
using Galbenia.Web.Script.Schema;

namespace LanmeLor
{
    [NeedLogin]
    public class CheckVipPwdValidDAL
    {
        public IHashObject CheckVipPassword(int cardId, string Password)
        {
            string strSql = "select 1 from vipcards where CardID = @cardId and SavePass = @Password";
            using (DbHelper helper = GraspDbHelper.DbHelper)
            {
                helper.AddParameter("@cardId", cardId);
                helper.AddParameter("@Password", Password);
                return helper.SelectFirstRow(strSql);
            }
        }

    }
}
