/*
 * Wraps p_AC_DocumentChargeMul. The constructor pairs eight parameters with names, and Run
 * executes the procedure and hands back its output values with the return code under "result".
 */
using System.Data.SqlClient;
using Galbenia.Web.Script;

namespace LanmeLor
{
    /// <summary>
    /// 单据结账
    /// </summary>
    public class DocumentChargeMulProc : Proc
    {
        public DocumentChargeMulProc()
            : base("p_AC_DocumentChargeMul")
        {
            // The parameter is @typeMode, but its paired name is TypeMode with a capital T.
            this.Add("@typeMode", "TypeMode");
            this.Add("@BeginDate", "BeginDate");
            this.Add("@EndDate", "EndDate");
            this.Add("@DocumentType", "DocumentType");
            this.Add("@OperatorID", "OperatorID");
            this.Add("@LoginToday", "LoginToday");
            // AllCount and SuccessCount are paired the same way as the inputs, and nothing here
            // marks them differently.
            this.Add("@AllCount", "AllCount");
            this.Add("@SuccessCount", "SuccessCount");

        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            // Because ob is an out argument, the callee assigns it, and the object it assigns is
            // the one that gets stored.
            IHashObject ob = new HashObject();
            int result = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(Name, out ob);
            ob["result"] = result;
            ReturnValues.Add(Str_ReturnValue, ob);
        }
    }
}
