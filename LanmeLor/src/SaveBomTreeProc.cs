/*
 * Runs Z_EditBomBill with five pairs, @cMode paired with Mode, and stores only the integer return
 * value under Str_ReturnValue; no rows or output values are read.
 */
using System.Data.SqlClient;
using Galbenia.Web.Extensions;
using Galbenia.Web.Script;
namespace LanmeLor
{
    public class SaveBomTreeProc : Proc
    {
        public SaveBomTreeProc()
            : base("Z_EditBomBill")
        {
            Add("@cMode", "Mode");
            Add("@BmID", "BmID");
            Add("@ParID", "ParID");
            Add("@BMUserCode", "BMUserCode");
            Add("@BMfullname", "BMfullname");
        }
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            int result = dbHelper.ExecuteReturnValueProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, result);
        }

    }
}
