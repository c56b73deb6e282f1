/*
 * Updates ten xw_vsf entries through Xw_UpdateXwVsf for the nmodi, nvchcode and nvchtype keys,
 * sending a value and a name for each index. The integer from ExecuteNonQueryProcedure is stored
 * under Str_ReturnValue, and every key defaults to null.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class UpdateXwVsfProc : Proc
    {
        public UpdateXwVsfProc()
            : base("Xw_UpdateXwVsf")
        {
            this.Add("@nModi", "nmodi", null);
            this.Add("@nvchcode", "nvchcode", null);
            this.Add("@nvchtype", "nvchtype", null);
            // Value parameters carry no suffix but read keys ending in _value, so @Xw_Vsf1 takes
            // xw_vsf1_value, not xw_vsf1.
            this.Add("@Xw_Vsf1", "xw_vsf1_value", null);
            this.Add("@Xw_Vsf2", "xw_vsf2_value", null);
            this.Add("@Xw_Vsf3", "xw_vsf3_value", null);
            this.Add("@Xw_Vsf4", "xw_vsf4_value", null);
            this.Add("@Xw_Vsf5", "xw_vsf5_value", null);
            this.Add("@Xw_Vsf6", "xw_vsf6_value", null);
            this.Add("@Xw_Vsf7", "xw_vsf7_value", null);
            this.Add("@Xw_Vsf8", "xw_vsf8_value", null);
            this.Add("@Xw_Vsf9", "xw_vsf9_value", null);
            this.Add("@Xw_Vsf10", "xw_vsf10_value", null);
            // Name parameters read keys ending in _name, matching their own suffix; the twenty
            // value and name entries are registered as two blocks of ten.
            this.Add("@Xw_Vsf1_name", "xw_vsf1_name", null);
            this.Add("@Xw_Vsf2_name", "xw_vsf2_name", null);
            this.Add("@Xw_Vsf3_name", "xw_vsf3_name", null);
            this.Add("@Xw_Vsf4_name", "xw_vsf4_name", null);
            this.Add("@Xw_Vsf5_name", "xw_vsf5_name", null);
            this.Add("@Xw_Vsf6_name", "xw_vsf6_name", null);
            this.Add("@Xw_Vsf7_name", "xw_vsf7_name", null);
            this.Add("@Xw_Vsf8_name", "xw_vsf8_name", null);
            this.Add("@Xw_Vsf9_name", "xw_vsf9_name", null);
            this.Add("@Xw_Vsf10_name", "xw_vsf10_name", null);
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            int iRet = dbHelper.ExecuteNonQueryProcedure(this.Name);
            this.ReturnValues.Add(Str_ReturnValue, iRet);
        }
    }
}
