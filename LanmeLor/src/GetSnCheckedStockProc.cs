/*
 * Runs p_hh_GetSnCheckedStock and returns the rows as a DataTable, using the same fourteen
 * pairings as the p_py variant.
 */
using System.Data;
using System.Data.SqlClient;
using Carpa.Library.Cfg;
using Galbenia.Web.Script;
using Carpa.Data;

namespace LanmeLor
{
    /// <summary>
    /// 获得盘点时SN库存商品信息
    /// </summary>
    public class GetSnCheckedStockProc : Proc
    {
        public GetSnCheckedStockProc() : base("p_hh_GetSnCheckedStock") 
        {
            // The names are lowercase forms of the parameter names, except @szusefulenddate, which
            // drops its sz prefix and becomes usefulenddate.
            Add("@price", "price");
            Add("@JobNumber", "jobnumber");
            Add("@OutFactoryDate", "outfactorydate");
            Add("@szusefulenddate", "usefulenddate");
            Add("@Ptypeid", "ptypeid");
            Add("@Ktypeid", "ktypeid");
            // @SLtypeid is the only pairing given the third argument string.Empty.
            Add("@SLtypeid", "sltypeid", string.Empty);
            Add("@Etypeid", "etypeid");
            Add("@type", "type");
            Add("@updatetag", "updatetag");
            Add("@Enddate", "enddate");
            Add("@AMode", "amode");
            // @OperatorID pairs with operatorid here, while DealFlowNoFDlyNdxProc pairs it with
            // OperatorID.
            Add("@OperatorID", "operatorid");
            Add("@checkorderid", "checkorderid");
        }
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable dt = dbHelper.ExecuteProcedure(this.Name);
            ReturnValues.Add(Str_ReturnValue, dt);
        }
    }
}
