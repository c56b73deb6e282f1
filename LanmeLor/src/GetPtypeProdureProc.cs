/*
 * Binds P_HH_GetPtypeProdure to nine parameters. Run uses ExecuteProcedureAndReturnValue and
 * publishes a table under "table" and the integer under "value", not under Str_ReturnValue.
 */
using System.Data;
using Galbenia.Web.Common;
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class GetPtypeProdureProc : Proc
    {
        public GetPtypeProdureProc()
            : base("P_HH_GetPtypeProdure")
        {
            // Keys keep mixed case here (dbName, tableID, dQty, lNdxId, OperatorID), and @cMode is
            // paired with mode.
            Add("@cMode", "mode");
            Add("@DbName", "dbName");
            Add("@TableID", "tableID");
            Add("@PtypeId", "ptypeid");
            Add("@FullName", "fullname");
            Add("@dQty", "dQty");
            Add("@lNdxId", "lNdxId");
            Add("@OperatorID", "OperatorID");
            Add("@Comment", "comment","");
        }

        //执行子类扩展方法
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            int lnValue = 0;
            DataTable ds = dbHelper.ExecuteProcedureAndReturnValue(Name, out lnValue);
            // A negative lnValue swaps in an empty DataTable: -1 yields an empty "table" with
            // "value" -1, while 0 passes ds through.
            if (lnValue < 0)
            {
                ReturnValues.Add("table", new DataTable());
            }
            else
            {
                ReturnValues.Add("table", ds);
            }
            ReturnValues.Add("value", lnValue);
        }
    }

}
