/*
 * Runs P_hh_WxPublicVipCardType with a single cardid and returns its rows as a DataTable under
 * Str_ReturnValue.
 */
using Galbenia.Web.Script;
using System.Data;
using Galbenia.Web.Data;

namespace LanmeLor
{
    public class GetWXCardInfoProc : Proc
    {
        public GetWXCardInfoProc()
            : base("P_hh_WxPublicVipCardType")
        {
            // cardid is registered with two extra arguments, an empty string and null; it is the
            // only four-argument registration among these procs.
            this.Add("@CardID", "cardid", "",null);
        }

        
        public override void Run(Galbenia.Web.Script.DbHelper dbHelper, Galbenia.Web.Script.IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable table = dbHelper.ExecuteProcedure(Name);
            //返回值增加Str_ReturnValue这一项
            ReturnValues.Add(Str_ReturnValue, table);
        }
    }
}
