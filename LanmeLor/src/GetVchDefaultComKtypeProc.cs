/*
 * Runs p_HH_ZeroKtype with no registered parameters and returns one hash with the return value
 * under "returnvalue" and the result table under "dt".
 */
using Galbenia.Web.Script;
using System.Data;

namespace LanmeLor
{
    /// <summary>
    /// 获取默认仓
    /// </summary>
    public class GetVchDefaultComKtypeProc : Proc
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public GetVchDefaultComKtypeProc()
            : base("p_HH_ZeroKtype")
        {
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            int execCode = 0;
            // The constructor adds no parameters, so nothing from param is paired for this call.
            DataTable dt = dbHelper.ExecuteProcedureAndReturnValue(this.Name,out execCode);
            IHashObject result = new HashObject();
            result["returnvalue"] = execCode;
            result["dt"] = dt;
            this.ReturnValues.Add(Str_ReturnValue, result);
        }
    }   
}
