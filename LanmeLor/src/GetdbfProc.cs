/*
 * Two procedure wrappers with nearly the same parameter list: GetdbfProc runs Getdbf and
 * GetDbfPhysicalProc runs GetDbfPhysical. Each passes the caller's hash to base.Run and then
 * executes through ExecuteOutputParameterProcedure. Each stores the IHashObject that call returns
 * under Str_ReturnValue, rather than a table or an integer. The physical variant adds one
 * parameter, @szsltypeid.
 */
using Galbenia.Web.Script;
using System.Data.SqlClient;

namespace LanmeLor
{
    public class GetdbfProc : Proc
    {
        public GetdbfProc()
            : base("Getdbf")
        {
            Add("@szatypeid", "atypeid", null, null);
            Add("@szptypeid", "ptypeid", null, null);
            Add("@szbtypeid", "btypeid", null, null);
            Add("@szetypeid", "etypeid", null, null);
            Add("@szktypeid", "ktypeid", null, null);
            Add("@szperiod", "period", null, null);
            Add("@szJobNumber", "jobnumber", null, null);
            // The three numeric parameters pass 0 as their third argument, while the seven ID and
            // text parameters pass null.
            Add("@dQty", "qty", 0, null);
            Add("@dTotal", "total", 0, null);
            Add("@holInqty", "holinqty", 0, null);
          
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            IHashObject _value = dbHelper.ExecuteOutputParameterProcedure(this.Name);

            this.ReturnValues.Add(Str_ReturnValue, _value);
        }
    }
    
    public class GetDbfPhysicalProc : Proc
    {
        public GetDbfPhysicalProc()
            : base("GetDbfPhysical")
        {
            Add("@szatypeid", "atypeid", null, null);
            Add("@szptypeid", "ptypeid", null, null);
            Add("@szbtypeid", "btypeid", null, null);
            Add("@szetypeid", "etypeid", null, null);
            Add("@szktypeid", "ktypeid", null, null);
            Add("@szperiod", "period", null, null);
            Add("@szJobNumber", "jobnumber", null, null);
            Add("@dQty", "qty", 0, null);
            Add("@dTotal", "total", 0, null);
            Add("@holInqty", "holinqty", 0, null);
            // @szsltypeid passes string.Empty where every other text parameter in this class
            // passes null.
            Add("@szsltypeid", "sltypeid", string.Empty, null);
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            IHashObject _value = dbHelper.ExecuteOutputParameterProcedure(this.Name);

            this.ReturnValues.Add(Str_ReturnValue, _value);
        }
    }
}
