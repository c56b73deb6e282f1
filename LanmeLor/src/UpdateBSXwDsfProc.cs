/*
 * Updates ten xw_dsf values through XW_BS_UpdateXwDsf, identified by szrowid, nmodi, nvchcode,
 * nvchtype and ndlyorder, and stores the integer from ExecuteNonQueryProcedure under
 * Str_ReturnValue.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class UpdateBSXwDsfProc : Proc
    {
        public UpdateBSXwDsfProc()
            : base("XW_BS_UpdateXwDsf")
        {
            // All fifteen keys default to null. Unlike UpdateXwDsfProc, this class also sends a
            // row id and uses the key ndlyorder rather than dlyorder.
            this.Add("@szRowId", "szrowid", null);
            this.Add("@nModi", "nmodi", null);
            this.Add("@nvchcode", "nvchcode", null);
            this.Add("@nvchtype", "nvchtype", null);
            this.Add("@nDlyorder", "ndlyorder", null);
            // Parameters are named xwDsf1 to xwDsf10 without underscores, while their keys stay
            // xw_dsf1 to xw_dsf10.
            this.Add("@xwDsf1", "xw_dsf1", null);
            this.Add("@xwDsf2", "xw_dsf2", null);
            this.Add("@xwDsf3", "xw_dsf3", null);
            this.Add("@xwDsf4", "xw_dsf4", null);
            this.Add("@xwDsf5", "xw_dsf5", null);
            this.Add("@xwDsf6", "xw_dsf6", null);
            this.Add("@xwDsf7", "xw_dsf7", null);
            this.Add("@xwDsf8", "xw_dsf8", null);
            this.Add("@xwDsf9", "xw_dsf9", null);
            this.Add("@xwDsf10", "xw_dsf10", null);
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            int iRet = dbHelper.ExecuteNonQueryProcedure(this.Name);
            this.ReturnValues.Add(Str_ReturnValue, iRet);
        }
    }
}
