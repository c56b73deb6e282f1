/*
 * Runs P_hh_DZTConfig with ten paired values and returns nothing to the caller.
 */
using System.Data.SqlClient;
using Carpa.Library.Cfg;
using Galbenia.Web.Script;
using Carpa.Data;

namespace LanmeLor
{
    /// <summary>
    /// 保存代掌柜配置
    /// </summary>
    public class SaveDZTConfigProc : Proc
    {
        public SaveDZTConfigProc() : base("P_hh_DZTConfig") 
        {
           
            Add("@Shopid", "eshopid");
            Add("@fullname", "fullname");
            // From here on the names do not follow the parameters: for example, @BTypeJZ reads
            // btypeid, @Gathering reads saleatypeid and @PayMent reads buyatypeid.
            Add("@BTypeJZ", "btypeid");
            Add("@BtypeSC", "sckfbtypeid");
            Add("@AtypeZFB", "zfbatypeid");
            Add("@AtypeTFSR", "yfsratypeid");
            Add("@AtypeYFZC", "yfzcatypeid");
            Add("@AtypeSCKF", "sckfatypeid");
            Add("@Gathering", "saleatypeid");
            Add("@PayMent", "buyatypeid");
        }
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            // The scalar result is not kept, and nothing is added to ReturnValues.
            dbHelper.ExecuteScalerProcedure(this.Name);
        }
    }
}
