/*
 * Runs F_GetHistoryPrice with a mode, btypeId, ptypeId and operatorId and returns the whole result
 * set as a DataTable under Str_ReturnValue.
 */
using System.Data;
using Galbenia.Web.Script;

namespace LanmeLor
{
    /// <summary>
    /// 获取商品历史价格
    /// </summary>
    public class GetHistoryPriceProc : Proc
    {
        public GetHistoryPriceProc()
            : base("F_GetHistoryPrice")
        {
            this.Add("@CMODE", "cmode");
            this.Add("@SZBTYPEID", "btypeId");
            this.Add("@SZPTYPEID", "ptypeId");
            this.Add("@OperatorID", "operatorId");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable dt = dbHelper.ExecuteProcedure(this.Name);
            this.ReturnValues.Add(Str_ReturnValue, dt);
        }
    }
}
