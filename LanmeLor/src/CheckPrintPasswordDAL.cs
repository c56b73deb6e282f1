/*
 * Looks up the ppassword column of BillPrintSetting for one vchtype with a bound parameter. It
 * returns the first matching row from a helper that is disposed afterward.
 */
using System.Linq;
using Carpa.Base;
using Galbenia.Web.Script;
using LanmeLor;

namespace LanmeLor
{
    [NeedLogin]
    public class CheckPrintPasswordDAL
    {
        public IHashObject GetPrintPassword(int vchtype)
        {      
            string sql = "select ppassword from BillPrintSetting where vchtype=@vchtype";
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                dbHelper.AddParameter("@vchtype", vchtype);
                return dbHelper.SelectFirstRow(sql);
            }
        }
     
        
    }
}
