/*
 * Calls P_HH_GetCurrentTotal with a select value, six type ids (atypeid, ptypeid, btypeid,
 * etypeid, ktypeid, kwtypeid), sltypeid, enddate and operaterid, and returns the helper's
 * output-parameter map. @dQty, @dTotal and @YSdTotal are registered with a decimal zero.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class GetCurrentTotal : Proc
    {
        public GetCurrentTotal()
            : base("P_HH_GetCurrentTotal")
        {
            Add("@szselect", "select");
            Add("@szatypeid", "atypeid");
            Add("@szptypeid", "ptypeid");
            Add("@szbtypeid", "btypeid");
            Add("@szetypeid", "etypeid");
            Add("@szktypeid", "ktypeid");
            Add("@szkwtypeid", "kwtypeid");
            Add("@szsltypeid", "sltypeid",string.Empty);
            Add("@szEndDate", "enddate");
            Add("@OPERATORID", "operaterid");
            Add("@dQty", "dqty",0m);
            Add("@dTotal", "dtotal",0m);
            Add("@YSdTotal", "ysdtotal",0m);
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);

            // No return code is read, unlike most map-returning classes in this document, which
            // add it under "result".
            IHashObject row = dbHelper.ExecuteOutputParameterProcedure(Name);

            ReturnValues.Add(Str_ReturnValue, row);
        }
    }
}
