/*
 * Runs z_GetFlowName for a voucher type and code and returns the output hash, with the return
 * value added, which includes the level and the five name parameters.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class GetFlowNameProc : Proc
    {
        public GetFlowNameProc()
            : base("z_GetFlowName")
        {
            // @nMode is paired with 1, @nOldVchcode and @nLevel with 0, and the five name
            // parameters with an empty string.
            this.Add("@nMode", "nmode", (object)1);
            this.Add("@nVchtype", "vchtype");
            this.Add("@nVchcode", "vchcode");
            this.Add("@nOldVchcode", "oldvchcode", (object)0);
            // @nLevel and @szName1 are the only two here registered with the extra flag true.
            this.Add("@nLevel", "level",true , (object)0);
            this.Add("@szName1", "name1", true, (object)string.Empty);
            this.Add("@szName2", "name2", (object)string.Empty);
            this.Add("@szName3", "name3", (object)string.Empty);
            this.Add("@szName4", "name4", (object)string.Empty);
            this.Add("@szName5", "name5", (object)string.Empty);
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            IHashObject ho = new HashObject();
            int returnvalue = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(this.Name, out ho);
            ho[Str_ReturnValue] = returnvalue;
            this.ReturnValues.Add(Str_ReturnValue, ho);
        }
    }
}
