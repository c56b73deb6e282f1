/*
 * Runs P_Ac_TradproLacc and returns its output values with the return code in one hash object.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class TradproLaccProc : Proc
    {
        public TradproLaccProc()
            : base("P_Ac_TradproLacc")
        {
            Add("@OperatorID", "operatorid");
            Add("@Period", "period");
            Add("@RetMsg", "retmsg");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            IHashObject ob = new HashObject();
            // The return code is stored under "result", the same key DealFlowNoFDlyNdxProc uses.
            int result = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(Name, out ob);
            ob["result"] = result;
            ReturnValues.Add(Str_ReturnValue, ob);
        }
    }
}
