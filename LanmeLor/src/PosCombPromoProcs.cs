/*
 * Two stored-procedure wrappers save combination-promotion detail rows, one for each mode named in
 * their summaries. Each constructor fixes the procedure name and pairs each @-parameter with a
 * key. Run passes param only to the base Run and then executes the procedure by Name. The up-mode
 * class keeps the IHashObject returned by the output-parameter call. The down-mode class keeps
 * only the integer return value. Both store their result in ReturnValues under Str_ReturnValue.
 */
using Galbenia.Web.Script;
#pragma warning disable 1591

namespace LanmeLor
{
    /// <summary>
    /// 促销组合保存组升方式
    /// </summary>
    public class SaveBillPosCombPromoUpProc : Proc
    {

        /// <summary>
        // 获取实现
        /// </summary>
        public SaveBillPosCombPromoUpProc()
            : base("p_hh_SavePosCombPromoDly")
        {
            this.Add("@Vchcode", "Vchcode");
            this.Add("@vchtemp", "vchtemp");
            this.Add("@pfullName", "pfullName");
            this.Add("@PUserCode", "PUserCode");
            this.Add("@PBarCode", "PBarCode");
            this.Add("@RetailPrice", "RetailPrice");
            this.Add("@DisCount", "DisCount");
            this.Add("@DisCountPrice", "DisCountPrice");         
        }
        /// <summary>
        /// 执行数据库函数
        /// </summary>
        /// <param name="dbHelper">数据库</param>
        /// <param name="param">传入对象</param>
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            // The stored entry is the IHashObject returned here, not an int, so callers of this
            // class must read the Str_ReturnValue entry as that type.
            IHashObject dt = dbHelper.ExecuteOutputParameterProcedure(Name);
            this.ReturnValues.Add(Str_ReturnValue, dt);
        }
    }
    /// <summary>
    /// 促销组合保存组降方式
    /// </summary>
    public class SaveBillPosCombPromoDownProc : Proc
    {

        /// <summary>
        // 获取实现
        /// </summary>
        public SaveBillPosCombPromoDownProc()
            : base("p_hh_SavePosDepartPromoDly")
        {
            this.Add("@Vchcode", "Vchcode");
            this.Add("@ptypeid", "ptypeid");
            this.Add("@Unit", "Unit");
            this.Add("@Qty", "Qty");
            this.Add("@RetailPrice", "RetailPrice");
            this.Add("@DisCount", "DisCount");
            this.Add("@DisCountPrice", "DisCountPrice");
            this.Add("@RowId", "RowId");
            // Unlike the other eight mappings in this constructor, this one passes a third
            // argument, an empty string.
            this.Add("@kwtypeid", "kwtypeid","");
        }
        /// <summary>
        /// 执行数据库函数
        /// </summary>
        /// <param name="dbHelper">数据库</param>
        /// <param name="param">传入对象</param>
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            // Here the stored entry is an int, whereas the up-mode class above stores an
            // IHashObject under the same key.
            int returnValue = dbHelper.ExecuteReturnValueProcedure(Name);
            this.ReturnValues.Add(Str_ReturnValue, returnValue);

        }
    }
}
