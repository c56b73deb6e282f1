/*
 * Runs P_HH_VIPValueManagement with a mode, a card ID, a date range and an operator and returns
 * the result table unchanged. The request keys keep their mixed case, such as "CardID" and
 * "OperatorID", unlike the lowercase keys of sibling procs.
 */
using System.Data.SqlClient;
using Galbenia.Web.Script;

namespace LanmeLor
{
    /// <summary>
    /// VIP卡管理
    /// </summary>
    public class VipInfoProc : Proc
    {
        public VipInfoProc() : base("P_HH_VIPValueManagement")
        {
            Add("@cMode", "cMode");
            Add("@CardID", "CardID");
            Add("@szBeginDate", "szBeginDate");
            Add("@szEndDate", "szEndDate");
            Add("@OperatorID", "OperatorID");
            // Registered with an empty string as its default.
            Add("@paramsql", "paramsql", string.Empty);
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);

            var dt = dbHelper.ExecuteProcedure(this.Name);
            ReturnValues.Add(Str_ReturnValue, dt);
        }
    }
}
