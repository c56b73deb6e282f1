/*
 * Fetches rows from xw_GetPtypeBarCode for a ptypeid and a unit id and returns them as a DataTable
 * under Str_ReturnValue, the same constant that the other procs use without qualifying it.
 */
using System.Data;
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class GetPtypeBarCodeProc : Proc
    {
        public GetPtypeBarCodeProc()
            : base("xw_GetPtypeBarCode")
        {
            Add("@Ptypeid", "ptypeid", null);
            Add("@unitID", "unitid", null);
        }
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable result = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(LanmeLor.Proc.Str_ReturnValue, result);
        }
    }
}
