/*
 * Runs F_GetDrawBar with two mode values, @cMode from cmode and @szCmode from szcmode. It also
 * passes atype, ptype, btype, etype and ktype IDs and the operator ID, and returns the result
 * table.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class GetDrawBar : Proc
    {
        public GetDrawBar()
            : base("F_GetDrawBar")
        {
            Add("@cMode", "cmode");
            Add("@atypeid", "atypeid");
            Add("@ptypeid", "ptypeid");
            Add("@btypeid", "btypeid");
            Add("@etypeid", "etypeid");
            Add("@ktypeid", "ktypeid");
            Add("@OperatorID", "operatorid");
            Add("@szCmode", "szcmode");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            var dt = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, dt);
        }
    }
}
