/*
 * Calls P_BS_VipCardLoadInfo and returns its DataTable under Str_ReturnValue.
 */
using Galbenia.Web.Script;
using System.Data;

namespace LanmeLor
{
    public class GetVipCardTypeInfoProc:Proc
    {
        public GetVipCardTypeInfoProc():base("P_BS_VipCardLoadInfo")
        {
            // Here the request keys differ from the SQL names: mode feeds @cmode and userid feeds
            // @OperatorID.
            this.Add("@cmode", "mode");
            this.Add("@OperatorID", "userid");
            this.Add("@CardID", "cardid");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable result=dbHelper.ExecuteProcedure(this.Name);
            this.ReturnValues.Add(Str_ReturnValue, result);
        }
    }
}
