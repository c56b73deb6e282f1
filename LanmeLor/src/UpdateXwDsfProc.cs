/*
 * Updates ten xw_dsf values through XW_UpdateXwDsf with nmodi, nvchcode, nvchtype and dlyorder,
 * and stores the integer from ExecuteNonQueryProcedure under Str_ReturnValue.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class UpdateXwDsfProc : Proc
    {
        public UpdateXwDsfProc()
            : base("XW_UpdateXwDsf")
        {
            this.Add("@nModi", "nmodi", null);
            this.Add("@nvchcode", "nvchcode", null);
            this.Add("@nvchtype", "nvchtype", null);
            // No row id is sent and the order key is dlyorder, whereas UpdateBSXwDsfProc adds
            // szrowid and reads ndlyorder.
            this.Add("@dlyorder", "dlyorder", null);
            // Each @Xw_DsfN parameter reads the key xw_dsfN, for N from 1 to 10, all defaulting to
            // null.
            this.Add("@Xw_Dsf1", "xw_dsf1", null);
            this.Add("@Xw_Dsf2", "xw_dsf2", null);
            this.Add("@Xw_Dsf3", "xw_dsf3", null);
            this.Add("@Xw_Dsf4", "xw_dsf4", null);
            this.Add("@Xw_Dsf5", "xw_dsf5", null);
            this.Add("@Xw_Dsf6", "xw_dsf6", null);
            this.Add("@Xw_Dsf7", "xw_dsf7", null);
            this.Add("@Xw_Dsf8", "xw_dsf8", null);
            this.Add("@Xw_Dsf9", "xw_dsf9", null);
            this.Add("@Xw_Dsf10", "xw_dsf10", null);
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            int iRet = dbHelper.ExecuteNonQueryProcedure(this.Name);
            this.ReturnValues.Add(Str_ReturnValue, iRet);
        }
    }
}
