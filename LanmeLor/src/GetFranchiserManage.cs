/*
 * Runs p_hh_GetFranchiserManage with a mode, a vchcode and an operator id and returns one
 * DataTable. Despite the similar class name, it targets a different procedure from
 * FranchiserManageProc.
 */
using Galbenia.Web.Script;
using System.Data;

namespace LanmeLor
{
    public class GetFranchiserManage : Proc
    {
        public GetFranchiserManage()
            : base("p_hh_GetFranchiserManage")
        {
            this.Add("@mode", "mode");
            this.Add("@vchcode", "vchcode");
            this.Add("@OperatorID", "operator");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable result = dbHelper.ExecuteProcedure(this.Name);
            this.ReturnValues.Add(Str_ReturnValue, result);
        }
    }
}
