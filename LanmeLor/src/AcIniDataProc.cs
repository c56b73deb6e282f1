/*
 * Wraps procedure p_Ac_IniData, pairing two parameters with names, and returns its output values
 * plus the return code in one hash object.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class AcIniDataProc : Proc
    {
        public AcIniDataProc()
            : base("p_Ac_IniData")
        {
            this.Add("@FtypeModel", "FtypeModel");
            this.Add("@Errlevl", "Errlevl");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            IHashObject ob = new HashObject();
            int returnvalue = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(this.Name, out ob);
            // The return code goes under "returnvalue" here, not under "result" as in
            // DealFlowNoFDlyNdxProc and TradproLaccProc.
            ob["returnvalue"] = returnvalue;
            this.ReturnValues.Add(Str_ReturnValue, ob);
        }
    }
}
