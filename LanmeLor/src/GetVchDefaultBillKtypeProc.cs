/*
 * Runs p_HH_CheckKtype for an operator and returns one hash with the procedure's return value
 * under "returnvalue" and its result table under "dt".
 */
using Galbenia.Web.Script;
using System.Data;

namespace LanmeLor
{
    /// <summary>
    /// 用法
    /// return_value = 
    /// EXEC    [dbo].[p_HH_CheckKtype]
    /// --操作员ID
    /// @OperatorID = N'000000',
    /// --启用状态：0查询有效，1查询停用
    /// @nisStop = 0
    /// --传入菜单ID【只能为收银菜单ID，可为空，如果使用该参数需要传操作员ID】
    /// @nSaveMenid = NULL
    /// </summary>
    public class GetVchDefaultBillKtypeProc : Proc
    {

        public GetVchDefaultBillKtypeProc()
            : base("p_HH_CheckKtype")
        {
            this.Add("@OperatorID", "operatorid");
            // @nisStop is paired with 0 and @nSaveMenid with -1.
            this.Add("@nisStop", "isstop", (object)0);
            this.Add("@nSaveMenid", "savemenid", (object)(-1));
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            int execCode = 0;
            // execCode receives the procedure's return value while the rows come back as the
            // table.
            DataTable dt = dbHelper.ExecuteProcedureAndReturnValue(this.Name, out execCode);
            IHashObject result = new HashObject();
            result["returnvalue"] = execCode;
            result["dt"] = dt;
            this.ReturnValues.Add(Str_ReturnValue, result);
        }
    }   
}
