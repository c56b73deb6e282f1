/*
 * Binds CW_D_GetXSFHKCJC to eight parameters. Run calls base.Run and stores the IHashObject
 * returned by ExecuteOutputParameterProcedure under Str_ReturnValue, so the entry is a hash rather
 * than a DataTable.
 */
using Galbenia.Web.Common;
using Galbenia.Web.Script;

namespace LanmeLor
{
    /// <summary>
    /// 取得某商品某仓库的某日的结存成本&结存金额
    /// </summary>
    public class GetXSFHKCJCProc : Proc
    {
        public GetXSFHKCJCProc()
            : base("CW_D_GetXSFHKCJC")
        {
            // Unlike most wrappers here, no operator key is registered for this procedure.
            Add("@Ptypeid", "ptypeid");
            Add("@Btypeid", "btypeid");
            Add("@Ktypeid", "ktypeid");
            Add("@vchCode", "vchcode");
            Add("@QueryType", "querytype");
            Add("@JCQtyCount", "jcqtycount");
            Add("@JCCostTotal", "jccosttotal");
            Add("@JCDiscountTotal", "jcdiscounttotal");
        }

        //执行子类扩展方法
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            IHashObject loadData = dbHelper.ExecuteOutputParameterProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, loadData);
        }
    }
}
