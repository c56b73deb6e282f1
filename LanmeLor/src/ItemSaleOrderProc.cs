/*
 * Runs P_GS_GETSALEORDER over a date range and several type IDs, then returns both its rows and
 * its integer return value, packed together in one hash.
 */
using System.Data;
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class ItemSaleOrderProc : Proc
    {
        public ItemSaleOrderProc() : base("P_GS_GETSALEORDER")
        {
            this.Add("@BEGINDATE", "begindate");
            this.Add("@ENDDATE", "enddate");
            this.Add("@BTYPEID", "btypeid");
            this.Add("@ETYPEID", "etypeid");
            this.Add("@KTYPEID", "ktypeid");
            this.Add("@DTYPEID", "dtypeid");
            this.Add("@OPERATOR", "operator");
            // These two Add calls pass a third argument, -1 and "S", which the other entries do
            // not.
            this.Add("@VCHCODE", "vchcode", -1);
            this.Add("@CMODE", "mode", "S");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            int ret;
            DataTable dt = dbHelper.ExecuteProcedureAndReturnValue(this.Name, out ret);
            // The hash holds the int under "result" and the DataTable under "table", so callers
            // unpack it by those two keys.
            IHashObject retObj = new HashObject();
            retObj["result"] = ret;
            retObj["table"] = dt;
            this.ReturnValues.Add(Str_ReturnValue, retObj);
        }
    }
}
