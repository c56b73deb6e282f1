/*
 * Runs p_hh_SaveRationCheck for a vchcode and operatorid and stores the int from
 * ExecuteNonQueryProcedure under Str_ReturnValue.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class SaveRationCheckProc : Proc
    {
        public SaveRationCheckProc() : base("p_hh_SaveRationCheck")
        {
            // This wrapper uses the key operatorid, while the other ration wrappers use operator.
            this.Add("@Vchcode", "vchcode");
            this.Add("@OperatorID", "operatorid");
        }
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper,param);
            int i = dbHelper.ExecuteNonQueryProcedure(this.Name);
            this.ReturnValues.Add(Str_ReturnValue,i);
        }
    }
}
