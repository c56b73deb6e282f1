/*
 * Runs Erp_ErrDownBill, collects its output parameters in a hash, adds the return value to that
 * hash, and returns the whole hash.
 */
using System.Data.Common;
using Galbenia.Web.Script;
namespace LanmeLor
{
    public class Erp_ErrDownBillProc : Proc
    {
        public Erp_ErrDownBillProc()
            : base("Erp_ErrDownBill")
        {
            Add("@onlyuid", "onlyuid");
            // @Number and @ErrCount carry a third argument (an empty string and 0); @onlyuid does
            // not.
            Add("@Number", "number",string.Empty);
            Add("@ErrCount", "errcount",0);
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            IHashObject paramReturn = new HashObject();
            int returnValue = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(Name, out paramReturn);
            // The return value goes under the plain key result, beside the output entries the
            // helper filled in.
            paramReturn["result"] = returnValue;
            ReturnValues.Add(Str_ReturnValue, paramReturn);
        }
}
}
