/*
 * Binds p_hh_GetOnePromoFullMulti and maps each procedure parameter to a lower-case key of the
 * caller's hash object; only issalebillusable is given a third argument, 0. Run calls base.Run
 * first, then executes the procedure on the same helper and stores its table under Str_ReturnValue
 * for the caller to read.
 */
using System.Data;
using Galbenia.Web.Script;
using Galbenia.Web.Script.Schema;

namespace LanmeLor
{
    public class GetOnePromoFullMultiProc : Proc
    {
        public GetOnePromoFullMultiProc() : base("p_hh_GetOnePromoFullMulti") {
            this.Add("@btypeid", "btypeid");
            this.Add("@vipcardid", "vipcardid");
            this.Add("@billdate", "billdate");
            this.Add("@issalebillusable", "issalebillusable", 0);
            this.Add("@m_ptypeid", "m_ptypeid");
            this.Add("@m_ktypeid", "m_ktypeid");
            this.Add("@m_ucode", "m_ucode");
            this.Add("@m_qty", "m_qty");
            this.Add("@m_total", "m_total");
            this.Add("@m_ci", "m_ci");
        }
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable dt = dbHelper.ExecuteProcedure(this.Name);
            ReturnValues.Add(Str_ReturnValue, dt);
        }
    }
}
