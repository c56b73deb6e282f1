/*
 * Runs p_hh_cxdwlwxx and returns its result table and its output parameters together in one hash.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class CxdwlwxxProc : Proc
    {
        public CxdwlwxxProc()
            : base("p_hh_cxdwlwxx")
        {
            Add("@szBTypeID", "btypeid");
            Add("@level", "level");
            Add("@lIsClient", "isclient");
            Add("@OperatorID", "operator");
            Add("@szComment", "comment");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            // The out argument replaces param, so from here on param holds the output values, not
            // the request.
            var dt = dbHelper.ExecuteProcedureAndOutputParameter(this.Name, out param);
            IHashObject res = new HashObject();
            res["dt"] = dt;
            // "comment" carries the whole output hash, not one extracted value.
            res["comment"] = param;
            ReturnValues.Add(Str_ReturnValue, res);
        }
    }
}
