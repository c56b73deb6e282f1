/*
 * Runs p_hh_GetCrmList with ncrmtype, credit and szsearch values and stores the returned DataTable
 * under Str_ReturnValue.
 */
using System.Data;
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class GetCrmSelectDataProc : Proc
    {
        public GetCrmSelectDataProc()
                : base("p_hh_GetCrmList")
        {
            // @NCRMTYPE passes null as its third argument; the other two pass an empty string.
            Add("@NCRMTYPE", "ncrmtype", null, null);
            Add("@credit", "credit", "", null);
            Add("@SZSEARCH", "szsearch", "", null);
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);

            DataTable _value = dbHelper.ExecuteProcedure(this.Name);

            this.ReturnValues.Add(Str_ReturnValue, _value);

        }

    }
}
