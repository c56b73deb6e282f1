/*
 * Sends eleven values to p_AC_SetInitAccount and stores its integer return value under
 * Str_ReturnValue in ReturnValues.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class ModifyInitFtypeProc : Proc
    {
        public ModifyInitFtypeProc()
            : base("p_AC_SetInitAccount")
        {

            // Each key is the parameter name lower-cased without the @, so @PLTotal reads pltotal.
            // All eleven parameters pass null as the third argument.
            Add("@IsAss", "isass", null, null);
            Add("@FtypeID", "ftypeid", null, null);
            Add("@FDC", "fdc", null, null);
            Add("@YTotal", "ytotal", null, null);
            Add("@Debit", "debit", null, null);
            Add("@Credit", "credit", null, null);
            Add("@Total", "total", null, null);
            Add("@PLTotal", "pltotal", null, null);
            Add("@BtypeID", "btypeid", null, null);
            Add("@EtypeID", "etypeid", null, null);
            Add("@DtypeID", "dtypeid", null, null);
         

        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);

            int _value = dbHelper.ExecuteReturnValueProcedure(this.Name);

            this.ReturnValues.Add(Str_ReturnValue, _value);
        }
    }
}
