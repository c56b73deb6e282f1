/*
 * Binds fifteen request keys to the parameters of stored procedure p_hh_AQpriceDlyInfo, runs it,
 * and publishes one object that holds the procedure's output parameters along with its return
 * code.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class AQpriceDlyInfoProc : Proc
    {
        public AQpriceDlyInfoProc() : base("p_hh_AQpriceDlyInfo")
        {
            Add("@Vchcode", "vchcode");
            Add("@BakVchCode", "bakvchcode");
            Add("@ptypeid", "ptypeid");
            Add("@Unit", "unit");
            Add("@Qty", "qty");
            Add("@AQPrice", "aqprice");
            Add("@AQTotal", "aqtotal");
            Add("@SCPrice", "scprice");
            Add("@SCTotal", "sctotal");
            Add("@Discount", "discount");
            Add("@DiscountPrice", "discountprice");
            Add("@DiscountTotal", "discounttotal");
            Add("@Comment", "comment");
            // Parameter @PStutas is fed from key "pstatus", so the two spellings differ.
            Add("@PStutas", "pstatus");
            Add("@szString", "szstring");

        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            // The procedure call below is given only Name, so the param values reach the database
            // only through this step.
            base.Run(dbHelper, param);
            IHashObject obj = new HashObject();
            int erroNum = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(Name, out obj);
            // Callers read the status here from key "returnvalue", not "erroNum" as in the Create
            // procs.
            obj["returnvalue"] = erroNum;
            ReturnValues.Add(Str_ReturnValue,obj);
        }
    }
}
