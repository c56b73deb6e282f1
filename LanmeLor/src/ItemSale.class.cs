namespace LanmeLor
{
    /// <summary>
    /// 获取大组列表
    /// </summary>
    public class GroupPtypeListProc : Proc
    {
        /// <summary>
        /// 构造方法
        /// </summary>
        public GroupPtypeListProc()
            : base("P_HH_GroupPtypeList")
        {
            // "wheresql" is passed straight through to the procedure as a value. The procedure
            // decides how it is applied.
            Add("@OperatorID", "operatorid");
            Add("@QryType", "qrytype");
            Add("@ISTypeId", "istypeid");
            Add("@WhereSql", "wheresql");
        }

        /// <summary>
        /// 运行存储过程
        /// </summary>
        /// <param name="dbHelper">操作数据的底层对象</param>
        /// <param name="param">客户端传入的参数</param>
        public override void Run(Galbenia.Web.Script.DbHelper dbHelper, Galbenia.Web.Script.IHashObject param)
        {
            // add parameters to the procedure
            base.Run(dbHelper, param);

            // execute the procedure
            System.Data.DataTable dt = dbHelper.ExecuteProcedure(Name);

            // set return value
            ReturnValues.Add(Str_ReturnValue, dt);
        }
    }

    /// <summary>
    /// 删除商品
    /// </summary>
    public class ItemSaleDelProc : Proc
    {
        /// <summary>
        /// 构造方法
        /// </summary>
        public ItemSaleDelProc()
            : base("P_HH_ItemSale_Del")
        {
            // retMsg and retfocus are listed with the inputs. Their values are read back from the
            // output hash returned after execution.
            Add("@OperatorID", "operatorid");
            Add("@ISTypeId", "istypeid");
            Add("@retMsg", "retmsg");
            Add("@retFocus", "retfocus");
        }

        /// <summary>
        /// 运行存储过程
        /// </summary>
        /// <param name="dbHelper">操作数据的底层对象</param>
        /// <param name="param">客户端传入的参数</param>
        public override void Run(Galbenia.Web.Script.DbHelper dbHelper, Galbenia.Web.Script.IHashObject param)
        {
            // add parameters to the procedure
            base.Run(dbHelper, param);

            // execute the procedure
            int result = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(Name, out param);

            // The out call replaces param with the hash returned from execution, so "result" is
            // added to that returned hash, not to the caller's request object. The procedure's
            // return value travels back under the key "result".
            param["result"] = result;

            // set return value
            ReturnValues.Add(Str_ReturnValue, param);
        }
    }

    /// <summary>
    /// 禁用商品
    /// </summary>
    public class ItemSaleStopProc : Proc
    {
        /// <summary>
        /// 构造方法
        /// </summary>
        public ItemSaleStopProc()
            : base("P_HH_ItemSale_Stop")
        {
            // "isstop" carries whether the item is stopped or re-enabled. The same procedure
            // handles both directions.
            Add("@OperatorID", "operatorid");
            Add("@ISTypeId", "istypeid");
            Add("@IsStop", "isstop");
            Add("@retMsg", "retmsg");
            Add("@retFocus", "retfocus");
        }

        /// <summary>
        /// 运行存储过程
        /// </summary>
        /// <param name="dbHelper">操作数据的底层对象</param>
        /// <param name="param">客户端传入的参数</param>
        public override void Run(Galbenia.Web.Script.DbHelper dbHelper, Galbenia.Web.Script.IHashObject param)
        {
            // add parameters to the procedure
            base.Run(dbHelper, param);

            // execute the procedure
            int result = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(Name, out param);

            // As with deletion, the return code is exposed to the client under "result", next to
            // the output values.
            param["result"] = result;

            // set return value
            ReturnValues.Add(Str_ReturnValue, param);
        }
    }

}
