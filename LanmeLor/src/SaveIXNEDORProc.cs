/*
 * Executes P_HH_SaveIXNEDOR and returns both its output parameters and its integer return value in
 * one IHashObject under Str_ReturnValue.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class SaveIXNEDORProc:Proc
    {
        public SaveIXNEDORProc()
            : base("P_HH_SaveIXNEDOR")
        {
            this.Add("@xId", "xid",0);
            this.Add("@Number", "number");
            this.Add("@xjtype", "xjtypeid");
            this.Add("@etypeid", "operatorid");
            this.Add("@bingVIP", "cardno");
            this.Add("@total", "total");
            this.Add("@startData", "startdata");
            this.Add("@endData", "enddata");
            // ErrStr is the only mixed-case key and is registered with string.Empty as its third
            // argument; xid uses 0.
            this.Add("@ErrStr", "ErrStr",string.Empty);
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            IHashObject outPuts = new HashObject();
            int result = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(this.Name, out outPuts);
            // The return value is written into the output hash under the key result, so callers
            // read everything from one object.
            outPuts["result"] = result;
            this.ReturnValues.Add(Str_ReturnValue, outPuts);
        }
    }
}
