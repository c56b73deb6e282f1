/*
 * Runs p_hh_QueryRetail over a date range with type filters and three flags and returns the table
 * unchanged.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class QueryRetailProc : Proc
    {
        public QueryRetailProc()
            : base("p_hh_QueryRetail")
        {
            Add("@szStartDate", "begindate");
            Add("@szEndDate", "enddate");
            Add("@szBtypeId", "btypeid");
            Add("@szEtypeId", "etypeid");
            Add("@szKtypeId", "ktypeid");
            // @szInputId is fed from the request key "etypeid2", which is separate from the
            // "etypeid" used for @szEtypeId, so the two can differ.
            Add("@szInputId", "etypeid2");
            Add("@lOrderTag", "ordertag");
            Add("@lIsBalance", "isbalance");
            Add("@lDeleted", "deleted");
            Add("@OperatorID", "operator");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            var dt = dbHelper.ExecuteProcedure(this.Name);
            ReturnValues.Add(Str_ReturnValue, dt);
        }
    }
}
