/*
 * Returns the table that GetKWTypeDetailProc produces from the caller's object, run in the
 * method's own helper; a missing result gives null.
 */
using System.Data;
using Galbenia.Web.Script;
using Galbenia.Web.Script.Schema;

namespace LanmeLor.Other
{
    [NeedLogin]
    public class KwTypeDetailDAL
    {
        public DataTable GetKWTypeDetail(IHashObject obj)
        {
            using (DbHelper helper = GraspDbHelper.DbHelper)
            {
                GetKWTypeDetailProc proc = new GetKWTypeDetailProc();
                proc.Run(helper, obj);
                return proc.ReturnValues.GetValue<DataTable>("returnValue", null);
            }
        }

       
    }
}
