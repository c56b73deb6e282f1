/*
 * Runs P_HH_VchColConfig_Ctrl for a voucher type and code and returns the procedure's output
 * parameters as a hash, covering the discount, tax, multi-warehouse, fee and batch-expiry
 * switches.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    /// <summary>
    /// 获取单据列配置
    /// </summary>
    public class VchColConfigCtrlProc : Proc
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public VchColConfigCtrlProc()
            : base("P_HH_VchColConfig_Ctrl")
        {
            this.Add("@vchtype", "vchtype");            //单据类型
            this.Add("@Vchcode", "vchcode");            //单据编号vchcode
            // Each of the five switch parameters is paired with -1 rather than 0 or 1.
            this.Add("@IsDiscount", "isdiscount", (object)-1);         //判断是否启用整单折扣
            this.Add("@IsTax", "istax", (object)-1);                   //判断是否启用整单税额
            this.Add("@IsMutiKtype", "ismutiktype", (object)-1);       //判断是否启用多仓
            this.Add("@IsFeeTotal", "isfeetotal", (object)-1);         //判断是否启用整单费用
            this.Add("@IsJhDate", "@isjhdate", (object)-1);            //判断是否启用批次过期日期
        }
        /// <summary>
        /// 运行
        /// </summary>
        /// <param name="dbHelper"></param>
        /// <param name="param"></param>
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            // The output hash is returned directly; the procedure's return value is not read.
            IHashObject dt = dbHelper.ExecuteOutputParameterProcedure(this.Name);
            this.ReturnValues.Add(Str_ReturnValue, dt);
        }
    }
}
