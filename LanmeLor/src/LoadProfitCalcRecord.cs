/*
 * Runs p_hh_ProfitCalcRecord with voucher type, order detail code, btypeid, fvchcode, detail
 * order, a begin and end date and a draft flag, and returns its result set as a DataTable under
 * Str_ReturnValue.
 */
using System.Data;
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class LoadProfitCalcRecord : Proc
    {
        public LoadProfitCalcRecord()
            : base("p_hh_ProfitCalcRecord")
        {
            this.Add("@vchtype", "vchtype");
            this.Add("@orderdlycode", "orderdlycode");
            this.Add("@BTYPEID", "btypeid");
            this.Add("@fvchcode", "fvchcode");
            this.Add("@dlyorder", "dlyorder");
            this.Add("@begindate", "begindate");
            this.Add("@enddate", "enddate");
            this.Add("@draft", "draft");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable ret = dbHelper.ExecuteProcedure(this.Name);
            this.ReturnValues.Add(Str_ReturnValue, ret);
        }
    }
}
