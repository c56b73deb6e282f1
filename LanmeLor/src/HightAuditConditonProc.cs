/*
 * Passes an audit condition for one voucher type and level to p_hh_HightAuditConditon and keeps
 * the returned DataTable under Proc.Str_ReturnValue. Most Ck parameters come in groups that share
 * a stem, such as CkQty with CkQtyqty1 and CkQtyqty2, or CkMl with CkMlml1 and CkMlml2. CkPrice,
 * CkXy and CkYs stand without such a pair.
 */
using System.Data;
using System.Data.Common;
using Galbenia.Web;
using Galbenia.Web.Script;


namespace LanmeLor
{
    public class HightAuditConditonProc : Proc
    {
        public HightAuditConditonProc()
            : base("p_hh_HightAuditConditon")
        {
            this.Add("@vchtype", "vchtype");
            this.Add("@level", "level");
            this.Add("@codition", "codition");
            this.Add("@model", "model");
            // conditiontext is the only registration here with a non-empty text as its third
            // argument.
            this.Add("@coditiontext", "conditiontext", "全部审核；");
            this.Add("@CkAll", "ckall",0);
            this.Add("@CkCostPrice", "ckcostprice",0);
            this.Add("@CkPrice", "ckprice",0);
            // ckpricedx is the only Ck key given an empty string rather than 0 as its third
            // argument.
            this.Add("@CkPricedx", "ckpricedx","");
            this.Add("@CkPriceprice", "ckpriceprice",0);
            this.Add("@CkTotal", "cktotal",0);
            this.Add("@CkTotaltotal1", "cktotaltotal1",0);
            this.Add("@CkTotaltotal2", "cktotaltotal2",0);
            this.Add("@CkQty", "ckqty",0);
            this.Add("@CkQtyqty1", "ckqtyqty1",0);
            this.Add("@CkQtyqty2", "ckqtyqty2",0);
            this.Add("@CkMl", "ckml",0);
            this.Add("@CkMlml1", "ckmlml1",0);
            this.Add("@CkMlml2", "ckmlml2",0);
            this.Add("@CkXy", "ckxy",0);
            this.Add("@CkYs", "ckys",0);
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            // base.Run takes param before the table is fetched.
            base.Run(dbHelper, param);
            DataTable table = dbHelper.ExecuteProcedure(this.Name);
            this.ReturnValues.Add(Proc.Str_ReturnValue, table);
        }
    }

}
