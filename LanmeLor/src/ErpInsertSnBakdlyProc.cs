/*
 * Runs Z_Erp_InsertSnBakdly with ten values, from vchcode and dlyorder through accept, and returns
 * only its integer return value under Str_ReturnValue.
 */
using System.Data.Common;
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class ErpInsertSnBakdlyProc : Proc
    {
        public ErpInsertSnBakdlyProc()
            : base("Z_Erp_InsertSnBakdly")
        {
            Add("@vchcode", "vchcode");
            Add("@dlyorder", "dlyorder");
            Add("@ptypeid", "ptypeid");
            Add("@ktypeid", "ktypeid");
            Add("@dlydate", "dlydate");
            // Keys are lower-case forms of the parameter names, so @snNo reads snno and @SnOrderId
            // reads snorderid.
            Add("@snNo", "snno");
            Add("@SnDemo", "sndemo");
            Add("@SnOrderId", "snorderid");
            Add("@SnNoId", "snnoid");
            Add("@Accept", "accept");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            int result = dbHelper.ExecuteReturnValueProcedure(Name);

            ReturnValues.Add(Str_ReturnValue, result);
        }
    }
}
