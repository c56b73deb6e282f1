/*
 * Binds p_hh_BasicInsertZC's parameters to lowercase keys. Run executes the procedure with output
 * parameters and publishes the output hash, with the integer return value stored as "result".
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class BasicInsertZCProc : Proc
    {
        public BasicInsertZCProc()
            : base("p_hh_BasicInsertZC")
        {
            Add("@Parid", "parid");
            Add("@FullName", "zcfullname");
            Add("@UserCode", "zcusercode");
            // @PYM maps to the prefixed key "zcpym", while @PHR and @PlateNumber map to unprefixed
            // keys.
            Add("@PYM", "zcpym");
            Add("@PHR", "phr");
            Add("@PlateNumber", "platenumber");
            Add("@Comment", "zccomment");
            Add("@RltTypeID", "relttypeid", string.Empty);
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            IHashObject ret;
            int retVal = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(Name, out ret);
            ret["result"] = retVal;
            ReturnValues.Add(Str_ReturnValue, ret);
        }
    }
}
