/*
 * Runs p_hh_BookResaleGoods with a ptypeid, a date range and an operator id, and places the
 * procedure's rows, as a DataTable, in ReturnValues under Str_ReturnValue.
 */
using Galbenia.Web.Script;
using System.Data;

namespace LanmeLor
{
   public class BookResaleGoodsProc:Proc
    {
        public BookResaleGoodsProc():base("p_hh_BookResaleGoods"){
            this.Add("@ptypeid", "ptypeid");
            // The SQL name @startdate is paired with the key begindate.
            this.Add("@startdate", "begindate");                                    
            this.Add("@enddate", "enddate");            
            this.Add("@OperatorID", "operatorid");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable result = dbHelper.ExecuteProcedure(this.Name);
            this.ReturnValues.Add(Str_ReturnValue, result);
        }
    }
}
