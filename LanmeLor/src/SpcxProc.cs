/*
 * Runs p_hh_spcx and returns its table together with the @szComment output value as a string.
 */
using Galbenia.Web.Script;
using System.Data;

namespace LanmeLor
{
    public class SpcxProc : Proc
    {
        public SpcxProc()
            : base("p_hh_spcx")
        {
            Add("@szPTypeID", "ptypeid");
            Add("@OperatorID", "operator");
            Add("@szComment", "comment");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            // The out argument replaces param. Unlike CxdwlwxxProc, only the "@szcomment" value is
            // kept from the output hash, not the whole hash.
            var dt = dbHelper.ExecuteProcedureAndOutputParameter(this.Name, out param);
            IHashObject res = new HashObject();
            res["dt"] = dt;
            res["comment"] = param.GetValue<string>("@szcomment");
            ReturnValues.Add(Str_ReturnValue, res);
        }
    }
}
