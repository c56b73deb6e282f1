/*
 * Defines three procedure wrappers that each return a DataTable of rows: a delete check, an order
 * stock query and an original-bill query. Each constructor maps procedure parameters to lowercase
 * request keys. Each Run calls base.Run first and then executes the named procedure. The whole
 * result table is published under Str_ReturnValue.
 */
using System.Data;
using Galbenia.Web.Attributes;
using Galbenia.Web.Script;
namespace LanmeLor
{
    /// <summary>
    /// Wraps p_erp_checkdeleteinfo. The flag and conditions are passed straight through, and the
    /// rows the procedure returns decide the outcome.
    /// </summary>
    public class checkdeleteinfoProc : Proc
    {
        public checkdeleteinfoProc()
            : base("p_erp_checkdeleteinfo")
        {
            Add("@iflag", "iflag");
            Add("@conditions", "conditions");
        }
          public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable dt = dbHelper.ExecuteProcedure(Name);

            // Whatever rows the procedure selects are returned unchanged. An empty table is passed
            // on as it is.
            ReturnValues.Add(Str_ReturnValue, dt);

        }
    }


    /// <summary>
    /// 获取订单库存
    /// </summary>
    public class GetOrderStocksProc : Proc
    {
        /// <summary>
        /// 获取订单库存proc构造函数
        /// </summary>
        public GetOrderStocksProc()
            : base("r_ERP_GetOrderStock")
        {
            // These six keys must all be present in the request, because no defaults are supplied
            // for them here.
            Add("@Cmode", "cmode");
            Add("@Fiktypeid", "fiktypeid");
            Add("@Fiptypeid", "fiptypeid");
            Add("@ptypeid", "ptypeid");
            Add("@OperatorID", "operatorid");
            Add("@sumqty", "sumqty");
        }
        /// <summary>
        /// 执行获取订单库存proc
        /// </summary>
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);

            DataTable dt = dbHelper.ExecuteProcedure(Name);

            ReturnValues.Add(Str_ReturnValue, dt);
        }
    }



    /// <summary>
    /// 获取原单过程
    /// </summary>
    public class OriginalBillProc : Proc
    {
        /// <summary>
        /// 获取原单过程构造函数
        /// </summary>
        public OriginalBillProc()
            : base("p_erp_OriginalBill")
        {
            Add("@shopname", "shopname");
            Add("@number", "number");
            Add("@scStutas", "scstutas");
            Add("@isnormal", "isnormal");
            Add("@orderstutas", "orderstutas");
            Add("@EtypeID", "etypeid");
            // The procedure parameter "@StarteDate" reads the request key "begindate", so callers
            // must send "begindate", not "startedate".
            Add("@StarteDate", "begindate");
            Add("@EndDate", "enddate");
        }

        /// <summary>
        /// 执行获取原单过程
        /// </summary>
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);

            DataTable dt = dbHelper.ExecuteProcedure(Name);

            ReturnValues.Add(Str_ReturnValue, dt);
        }
    }
}
