/*
 * Calls P_HH_BomPtypeNdxInsert with a number, date, etypeid, ptypeid, unit, prodqty, a start and
 * end date, and order codes. It returns the return code and three outputs, retvchcode, retout and
 * retmsg, in one HashObject under Proc.Str_ReturnValue. The result has the same shape as in
 * SaveToBomPtypeDetailProc, with one more output.
 */
using System.Data.Common;
using Galbenia.Web;
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class SaveToBomPtypeNdxProc : Proc
    {
        public SaveToBomPtypeNdxProc()
            : base("P_HH_BomPtypeNdxInsert")
        {
            this.Add("@OperId", "operid");
            // The procedure's @InputNoId takes its value from the inputno key.
            this.Add("@InputNoId", "inputno");
            this.Add("@Vchcode", "vchcode");
            this.Add("@number", "number");
            this.Add("@date", "date");
            this.Add("@etypeid", "etypeid");
            this.Add("@ptypeid", "ptypeid");
            // unit gets 0 as its third argument here, while SaveToBomPtypeDetailProc registers
            // unit without one.
            this.Add("@unit", "unit", 0);
            this.Add("@ProdQty", "prodqty");
            this.Add("@startDate", "startdate");
            this.Add("@endDate", "enddate");
            this.Add("@OrderCode", "ordercode");
            this.Add("@OrderDlyCode", "orderdlycode");
            this.Add("@OrderVchtype", "ordervchtype");
            this.Add("@summary", "summary");
            this.Add("@Comment", "comment");
            this.Add("@retVchcode", "retvchcode",0);
            this.Add("@retOut", "retout",0);
            this.Add("@retMsg", "retmsg","");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            IHashObject retObj = new HashObject();
            int ret = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(this.Name, out retObj);

            // Each @-prefixed output is copied to a plain key so callers can read retvchcode,
            // retout and retmsg directly.
            retObj["retvchcode"] = retObj["@retvchcode"];
            retObj["retout"] = retObj["@retout"];
            retObj["retmsg"] = retObj["@retmsg"];

            retObj[Proc.Str_ReturnValue] = ret;
            this.ReturnValues.Add(Proc.Str_ReturnValue, retObj);

        }
    }
}
