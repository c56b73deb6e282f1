/*
 * Wraps the P_hh_InsertProfitDly stored procedure. It takes fewer inputs than InsertProfitDetail
 * and returns results in the same way.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class InsertProfitDly : Proc
    {
        public InsertProfitDly()
            : base("P_hh_InsertProfitDly")
        {
            Add("@VchCode", "vchcode");
            Add("@vchtype", "vchtype");
            Add("@fvchcode", "fvchcode");
            Add("@fitdlyorder", "fitdlyorder");
            Add("@qty", "qty");
            Add("@total", "total");
            Add("@calctotal", "calctotal");
            Add("@shouldtotal", "shouldtotal");
            Add("@receivedtotal", "receivedtotal");
        }

        public override void Run(Galbenia.Web.Script.DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            int errid = 0;
            // As in InsertProfitDetail, the wrapper holds errid under Str_ReturnValue and the
            // selected rows under "outPutData".
            IHashObjectList retList = dbHelper.ProcedureSelectAndReturnValue(Name, out errid);
            IHashObject retObj = new HashObject();
            retObj[Str_ReturnValue] = errid;
            retObj["outPutData"] = retList;
            ReturnValues.Add(Str_ReturnValue, retObj);
        }
    }
}
