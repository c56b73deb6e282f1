/*
 * Runs P_HH_HasAuditDraft for the szmode and vchtype keys and stores the returned rows as a
 * DataTable under Proc.Str_ReturnValue.
 */
using System.Data;
using System.Data.Common;
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class HasAuditDraftProc : Proc
    {
        public HasAuditDraftProc() : base("P_HH_HasAuditDraft")
        {
            this.Add("@szMode", "szmode");
            this.Add("@vchtype", "vchtype");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable table = dbHelper.ExecuteProcedure(this.Name);
            this.ReturnValues.Add(Proc.Str_ReturnValue, table);
        }
    }


}
