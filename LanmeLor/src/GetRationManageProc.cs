/*
 * Runs p_hh_GetRationManage for a mode and a vchcode and returns the rows as a DataTable under
 * Str_ReturnValue.
 */
using Galbenia.Web.Script;
using System.Data;
/// <summary>
///配给管理 获取配量明细
/// </summary>
namespace LanmeLor
{
    public class GetRationManageProc : Proc
    {
        public GetRationManageProc() : base("p_hh_GetRationManage")
        {
            this.Add("@mode", "mode");
            this.Add("@vchcode", "vchcode");
            // @OperatorID is paired with the key operator.
            this.Add("@OperatorID", "operator");
        }
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper,param);
            DataTable dt = dbHelper.ExecuteProcedure(this.Name);
            this.ReturnValues.Add(Str_ReturnValue,dt);
        }
    }
}
