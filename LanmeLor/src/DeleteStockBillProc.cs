/*
 * Runs P_HH_DeleteStockBill with four bound parameters. It returns the procedure's output
 * parameters and its return value together in one map.
 */
using System.Collections.Generic;
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class DeleteStockBillProc : Proc
    {
        public DeleteStockBillProc() :
            base("P_HH_DeleteStockBill")
        {
            Add("@vchCode", "vchcode");
            Add("@vchtype", "vchtype");
            Add("@SzPtypeid", "ptypeid");
            Add("@szKTypeID", "ktypeid");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            IHashObject outValues;
            // The return value is then written into the output map under the key returnvalue. That
            // single IHashObject is stored, so callers read outputs and return code from the same
            // object.
            var returnvalue = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(Name, out outValues);

            (outValues as IDictionary<string, object>)["returnvalue"] = returnvalue;
            ReturnValues.Add(Str_ReturnValue, outValues);
        }
    }
}
