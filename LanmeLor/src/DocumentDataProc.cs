/*
 * Binds p_AC_GetDocumentData with fourteen pairs of parameter name and key. Run does the base step
 * with the caller's values, executes the procedure and stores the resulting DataTable under
 * Str_ReturnValue.
 */
using Galbenia.Web.Script;
using System.Data;
namespace LanmeLor
{
    public class DocumentDataProc : Proc
    {
        public DocumentDataProc()
            : base("p_AC_GetDocumentData")
        {
            Add("@QueryType", "QueryType");
            Add("@Begin", "Begin");
            Add("@End", "End");
            Add("@DocumentChr", "DocumentChr");
            Add("@DocumentType", "DocumentType");
            Add("@StartID", "StartID");
            Add("@EndID", "EndID");
            Add("@IsCheck", "IsCheck");
            Add("@IsCharge", "IsCharge");
            Add("@IsCash", "IsCash");
            Add("@EtypeID", "EtypeID");
            Add("@CashID", "CashID");
            Add("@CheckID", "CheckID");
            Add("@ChargeID", "ChargeID");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            // This must follow base.Run, because only Name is passed here and the values from
            // param come from that call.
            DataTable dt = dbHelper.ExecuteProcedure(Name);

            ReturnValues.Add(Str_ReturnValue,dt);
        }
    }
}
