/*
 * Executes P_HH_GetBusinessFlow, the same procedure GetBusinessFlowProc reads. It runs as a
 * non-query, so nothing is added to ReturnValues.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class SetBusinessFlowProc : Proc
    {
        public SetBusinessFlowProc()
            : base("P_HH_GetBusinessFlow")
        {
            Add("@VchRec", "vchrec");
            Add("@Inputn", "inputn");
            Add("@inputName1", "inputname1");
            Add("@inputName2", "inputname2");
            Add("@inputName3", "inputname3");
            Add("@inputName4", "inputname4");
            Add("@inputName5", "inputname5");
            Add("@EtypeID", "etypeid");
            Add("@sMode", "smode");
            // Unlike GetBusinessFlowProc, @hightaudit and @audittype have no fallback of 0 here.
            Add("@hightaudit", "hightaudit");
            Add("@audittype", "audittype");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            dbHelper.ExecuteNonQueryProcedure(Name);          
        }
    }
}
