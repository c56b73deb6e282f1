/*
 * Runs P_hh_OrderClone with a voucher type, an etypeid, an order id, a number and a new id. It
 * returns a hash of the output parameters, with the return value under errornum and the @newid
 * output copied to newid.
 */
using Galbenia.Web.Script;
using Carpa.Data;
namespace LanmeLor
{
    public class OrderCloneProc : Proc
    {
        public OrderCloneProc()
            : base("P_hh_OrderClone")
        {
            Add("@VchType","vchtype");
            Add("@szETypeID", "etypeid");
            Add("@OrderID", "orderid");
            Add("@szNumber", "number");
            Add("@NewID","newid");
        }
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            IHashObject output = new HashObject();
            int result = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(Name,out output);
            output["errornum"] = result;
            // Callers read newid from the hash; the raw @newid entry also stays in the hash.
            output["newid"] =  output["@newid"];
            ReturnValues.Add(Str_ReturnValue, output);
        }
    }
}
