/*
 * Calls p_hh_GetRetailConfig and returns its output parameters as a hash instead of a table.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class RetailConfigProc : Proc
    {
        public RetailConfigProc()
            : base("p_hh_GetRetailConfig")
        {
            Add("@cmode", "cmode");
            // The retail type id comes from the type key and the operator from userid. Only
            // @szLowLimitDiscount has a fallback, decimal 0m.
            Add("@szRETAILTYPEID", "type");
            Add("@OperatorID", "userid");
            Add("@szTypeid", "typeid");
            Add("@szTypeName", "typename");
            Add("@szLowLimitDiscount", "limitdiscount", 0m);
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            IHashObject returnValue = dbHelper.ExecuteOutputParameterProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, returnValue);
        }
    }
}
