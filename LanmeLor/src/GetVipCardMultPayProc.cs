/*
 * Runs P_HH_GETVIPSELECT_MutiPay with a card, name, userid as @OperatorID and a menu id, and
 * returns the rows as an IHashObjectList.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    /// <summary>
    /// 获取会员资料
    /// </summary>
    public class GetVipCardMultPayProc : Proc
    {
        public GetVipCardMultPayProc()
            : base("P_HH_GETVIPSELECT_MutiPay")
        {
            this.Add("@szCard", "szcard");
            this.Add("@SZNAME", "szname");
            this.Add("@OperatorID", "userid");
            this.Add("@menid", "menid");

        }
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            IHashObjectList list = dbHelper.ProcedureSelect(this.Name);
            this.ReturnValues.Add(Str_ReturnValue, list);
        }
    }
}
