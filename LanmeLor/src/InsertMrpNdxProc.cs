/*
 * Runs P_HH_InsertMrpNdx for a date and an MRP type, and returns the procedure's integer return
 * value directly rather than wrapping it in a hash.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
	public class InsertMrpNdxProc: Proc
    {
        public InsertMrpNdxProc()
            : base("P_HH_InsertMrpNdx")
		{
            this.Add("@date", "date");
            this.Add("@mrptype", "mrptype");
            // The operator id is the only parameter registered with a third argument, "00000".
            this.Add("@operatorid", "operatorid", "00000");
        }
        
		public override void Run(DbHelper dbHelper, Galbenia.Web.Script.IHashObject param)
		{
			base.Run(dbHelper, param);
			int i = dbHelper.ExecuteReturnValueProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, i);
		}        
	}
}
