/*
 * Runs Z_CreateRed with a voucher code, a reason, an operator and seven type ids. It then returns
 * the procedure's output parameters and its integer return value together as one hash.
 */
using Galbenia.Web.Script;
using Carpa.Data;

namespace LanmeLor
{
    public class CreateRedProc : Proc
    {
        public CreateRedProc()
            : base("Z_CreateRed")
        {
            Add("@nVchcode", "vchcode");
            Add("@szRedReason","redreason","");
            Add("@OperatorID", "operatorid", "");
            Add("@szptypeido", "ptypeid","");
            Add("@szbtypeido","btypeid","");
            Add("@szatypeido","atypeid","");
            Add("@szktypeido","ktypeid","");
            Add("@szkwtypeido","kwtypeid","");
            Add("@szSltypeido","sltypeid","");
        }
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            // The out argument rebinds only the local param, so the caller's hash is left as it
            // was and the returned hash is the output set, with result added to it.
            int result = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(Name, out param);
            param["result"]=result;
            ReturnValues.Add(Str_ReturnValue, param);
        }
    }
}
