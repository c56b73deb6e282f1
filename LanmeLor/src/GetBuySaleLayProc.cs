/*
 * Binds P_jxc_GetBuySaleLay to fourteen parameters. Run calls base.Run, executes the procedure and
 * stores the DataTable under Str_ReturnValue.
 */
using System.Data;
using System.Data.SqlClient;
using Galbenia.Web.Common;
using Galbenia.Web.Script;
using Galbenia.Web.Database;

namespace LanmeLor
{
    public class GetBuySaleLayProc : Proc
    {
        public GetBuySaleLayProc()
            : base("P_jxc_GetBuySaleLay")
        {
            Add("@szParID", "parid");
            // The four id keys btypeid, etypeid, ptypeid and ktypeid are the only ones given a
            // third argument, "00000"; parid has none.
            Add("@szBTypeID", "btypeid", "00000");
            Add("@szETypeID", "etypeid", "00000");
            Add("@szPTypeID", "ptypeid", "00000");
            Add("@szKTypeID", "ktypeid", "00000");
            Add("@VchType", "vchtype");
            Add("@szBeginDate", "begindate");
            Add("@szEndDate", "enddate");
            Add("@PriceMode", "pricemode");
            // Two mode parameters take numbered keys: @cModeBS is paired with cmode1 and @cMode
            // with cmode2, unlike the plain cmode key that the other wrappers use.
            Add("@cModeBS", "cmode1");
            Add("@cMode", "cmode2");
            Add("@GroupMode", "groupmode");
            Add("@GroupID", "group");
            Add("@OPERATORID", "operator");
            

        }

        //执行子类扩展方法
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable loadData = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, loadData);
        }
    }

    
}
