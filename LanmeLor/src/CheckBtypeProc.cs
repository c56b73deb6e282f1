/*
 * Runs p_hh_ChkbVchArtotal for a btypeId and loginDate and returns the procedure's output
 * parameters as a hash.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class CheckBtypeProc : Proc
    {
        public CheckBtypeProc()
            : base("p_hh_ChkbVchArtotal")
        {
            this.Add("@btypeid", "btypeId");
            this.Add("@sdate", "loginDate");
            // Only @outcnt is paired with the extra value 0; the two input keys carry none.
            this.Add("@outcnt", "outcnt", (object)0);
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            IHashObject ho = new HashObject();
            dbHelper.ExecuteOutputParameterProcedureAndReturnValue(this.Name, out ho);
            this.ReturnValues.Add(Str_ReturnValue, ho);
        }
    }
}
