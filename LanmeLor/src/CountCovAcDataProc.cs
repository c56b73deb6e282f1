/*
 * Calls p_Ac_CountCovAcData with dealoperid, dealguid, etypeid and logindate and stores the
 * procedure's integer return value, not a result set.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class CountCovAcDataProc : Proc
    {
        public CountCovAcDataProc()
            : base("p_Ac_CountCovAcData")
        {

            // Shares the dealoperid and dealguid keys with AllCovAcDataProc.
            this.Add("@DealOperID", "dealoperid");
            this.Add("@DealGUID", "dealguid");
            this.Add("@etypeid", "etypeid");
            this.Add("@LoginDate", "logindate");

        }//定义参数

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            int returnValue = dbHelper.ExecuteReturnValueProcedure(this.Name);
            this.ReturnValues.Add(Str_ReturnValue, returnValue);
        }//过程执行
    }
}
