/*
 * Runs p_hh_QueryAccountYear2 with a date, a unit, a mode and an operator and returns the result
 * table unchanged under the shared return key.
 */
using Galbenia.Web.Script;
namespace LanmeLor
{
    public class QueryAccountYear2Proc : Proc
    {
        public QueryAccountYear2Proc()
            : base("p_hh_QueryAccountYear2")
        {
            Add("@Date", "date");
            Add("@szUnit", "szunit");
            Add("@mode", "mode");
            Add("@Operator", "operator");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            var dt = dbHelper.ExecuteProcedure(this.Name);
            ReturnValues.Add(Str_ReturnValue, dt);
        }
    }
}
