/*
 * Reads rows from P_HH_GetBusinessFlow. Eleven request keys are bound to procedure parameters, and
 * the resulting table is returned under Str_ReturnValue. SetBusinessFlowProc calls the same
 * procedure without reading a result.
 */
using Galbenia.Web.Script;
using System.Data;

namespace LanmeLor
{
    public class GetBusinessFlowProc : Proc
    {
        public GetBusinessFlowProc()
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
            // Only @hightaudit and @audittype have a fallback of 0; the other nine keys have none.
            Add("@hightaudit", "hightaudit", 0);
            Add("@audittype", "audittype", 0);
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable record = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, record);
        }
    }
}
