/*
 * Holds the price-audit procedure wrappers: listing documents awaiting price audit, loading one
 * document's details, modifying or auditing prices, reading branch item stock, viewing audit
 * history and generating a price-adjustment document. Each class registers its
 * request-to-parameter mapping in the constructor and, in Run, calls base.Run before executing the
 * named procedure. The reads return a DataTable, the modify-or-audit call returns only an integer
 * code, and the generation call returns the procedure's output values as an object.
 */
using System.Data;
using Galbenia.Web.Script;

namespace LanmeLor
{
	/// <summary>
	/// 待价格审核列表
	/// </summary>
    public class WaitForPriceAudit : Proc
    {
        public WaitForPriceAudit()
            : base("P_HH_WaitForPriceAudit")
        {
            this.Add("@Mode", "mode", null);
            this.Add("@FormState", "formstate", null);
            // AuditState defaults to 0 and the two dates to empty strings when the request omits
            // them, while mode, form state and operator default to null.
            this.Add("@AuditState", "auditstate", 0);
            this.Add("@szBeginDate", "begindate", "");
            this.Add("@szEndDate", "enddate", "");
            this.Add("@OperatorID", "operatorid", null);
        }
		
		public override void Run(DbHelper dbHelper, IHashObject param)
		{
			// The procedure call below passes only its name, so the request values reach it
			// through base.Run with param.
			base.Run(dbHelper, param);//先调用父类的Run方法
			DataTable dt=dbHelper.ExecuteProcedure(this.Name);
			
			//ReturnValues 是最后请求返回的数据，如果不写，那就是没有返回数据
			//其中Str_ReturnValue 值为returnValue 
			//第一个参数为参数名，第二个为输出参数值，可以是DataTable（返回数据把数据填充为类似瀑布图那样的表格），也可以是其它值
			this.ReturnValues.Add(Str_ReturnValue,dt);
		}
	}

    /// <summary>
    /// 待价格审核详细信息，所要修改的详细信息
    /// </summary>
    public class LoadPriceAuditDetailData : Proc
    {
        public LoadPriceAuditDetailData()
            : base("P_HH_LoadPriceAuditDetailData")
        {
            this.Add("@Vchcode", "vchcode", null);
            this.Add("@Mode", "mode", null);
            // The request keys here are szktypeid and szptypeid, keeping the sz prefix, unlike
            // ktypeid and ptypeid in ModifyOrAuditPriceAudit; a caller sending the unprefixed
            // names gets null.
            this.Add("@szKTYPEID", "szktypeid", null);
            this.Add("@szPTYPEID", "szptypeid", null);
            this.Add("@OperatorID", "operatorid", null);
        }
		
		public override void Run(DbHelper dbHelper, IHashObject param)
		{
			base.Run(dbHelper, param);//先调用父类的Run方法
			DataTable dt=dbHelper.ExecuteProcedure(this.Name);
			
			//ReturnValues 是最后请求返回的数据，如果不写，那就是没有返回数据
			//其中Str_ReturnValue 值为returnValue 
			//第一个参数为参数名，第二个为输出参数值，可以是DataTable（返回数据把数据填充为类似瀑布图那样的表格），也可以是其它值
			this.ReturnValues.Add(Str_ReturnValue,dt);
		}
	}

    /// <summary>
    /// 修改与审核价格清单
    /// </summary>
    public class ModifyOrAuditPriceAudit :Proc
    {
        public ModifyOrAuditPriceAudit()
            : base("P_HH_ModifyOrAuditPriceAudit")
        {
            // Both cMode and Mode are sent, taken from the separate request keys cmode and mode.
            this.Add("@cMode", "cmode", null);
            this.Add("@vchcode", "vchcode", null);
            this.Add("@Ptypeid", "ptypeid", null);
            this.Add("@Ktypeid", "ktypeid", null);
            this.Add("@UnitId", "unitid", null);
            this.Add("@Mode", "mode", null);
            this.Add("@State", "state", null);
            this.Add("@OperatorID", "operatorid", null);
        }
		
		public override void Run(DbHelper dbHelper, IHashObject param)
		{
			base.Run(dbHelper, param);//先调用父类的Run方法
			
			// ExecuteReturnValueProcedure yields only an integer, so no table is returned to the
			// caller.
			int returnvalue=dbHelper.ExecuteReturnValueProcedure(this.Name);
			//ReturnValues 是最后请求返回的数据，如果不写，那就是没有返回数据
			//其中Str_ReturnValue 值为returnValue 
			//第一个参数为参数名，第二个为输出参数值，可以是DataTable（返回数据把数据填充为类似瀑布图那样的表格），也可以是其它值
			this.ReturnValues.Add(Str_ReturnValue,returnvalue);
		}
	}

    #region 加载分店商品信息
    public class ItemsStockQtyProc : Proc
    {
        public ItemsStockQtyProc()
            : base("p_hh_itemsStockQty")
        {
            // A request without ktypeid sends the string 00000 rather than null.
            this.Add("@ktypeid", "ktypeid", "00000");
            this.Add("@OPERATORID", "operatorid", null);
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);//先调用父类的Run方法
            DataTable dt = dbHelper.ExecuteProcedure(this.Name);

            //ReturnValues 是最后请求返回的数据，如果不写，那就是没有返回数据
            //其中Str_ReturnValue 值为returnValue 
            //第一个参数为参数名，第二个为输出参数值，可以是DataTable（返回数据把数据填充为类似瀑布图那样的表格），也可以是其它值
            this.ReturnValues.Add(Str_ReturnValue, dt);
        }
    }
    #endregion
	
	#region 加载分店商品信息
    public class ItemsStockQtyDetailProc : Proc
    {
        public ItemsStockQtyDetailProc()
            : base("p_hh_PkuCunList_IS")
        {
            // The product ID is read from the request key istypeid, not ptypeid, so callers must
            // send that name.
            this.Add("@szPtypeid", "istypeid", null);
            this.Add("@szktypeid", "ktypeid", null);
            // Price mode defaults to 1 and Ucode to 0 when the request leaves them out.
            this.Add("@lPriceMode", "lPriceMode", 1);
            this.Add("@Ucode", "Ucode", 0);
            this.Add("@Operator", "operatorid", null);
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);//先调用父类的Run方法
            DataTable dt = dbHelper.ExecuteProcedure(this.Name);

            //ReturnValues 是最后请求返回的数据，如果不写，那就是没有返回数据
            //其中Str_ReturnValue 值为returnValue 
            //第一个参数为参数名，第二个为输出参数值，可以是DataTable（返回数据把数据填充为类似瀑布图那样的表格），也可以是其它值
            this.ReturnValues.Add(Str_ReturnValue, dt);
        }
    }
	#endregion 

	/// <summary>
    /// 价格历史审核
    /// </summary>
    public class PriceAuditHisTory : Proc
    {
        public PriceAuditHisTory()
            : base("P_HH_PriceAuditHisTory")
        {
            this.Add("@Mode", "mode", null);
            this.Add("@szPTYPEID", "ptypeid", null);
            this.Add("@szKTYPEID", "ktypeid", null);
            this.Add("@UnitId", "unitid", null);
            // The history dates come from szbegindate and szenddate, whereas WaitForPriceAudit
            // reads begindate and enddate for the same parameter names.
            this.Add("@szBeginDate", "szbegindate", "");
            this.Add("@szEndDate", "szenddate", "");
            this.Add("@OperatorID", "operatorid", null);
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);//先调用父类的Run方法
            DataTable dt = dbHelper.ExecuteProcedure(this.Name);

            //ReturnValues 是最后请求返回的数据，如果不写，那就是没有返回数据
            //其中Str_ReturnValue 值为returnValue 
            //第一个参数为参数名，第二个为输出参数值，可以是DataTable（返回数据把数据填充为类似瀑布图那样的表格），也可以是其它值
            this.ReturnValues.Add(Str_ReturnValue, dt);
        }
    }

    #region 生成调价单
    /// <summary>
    /// 生成调价单
    /// 该存储过程用于根据选择审核单所生成的调价单
    /// </summary>
    public class PriceAuditInserNDX : Proc
    {
        public PriceAuditInserNDX()
            : base("P_HH_PriceAuditInserNDX")
        {
            this.Add("@InputNo", "inputno", null);
            this.Add("@AuditState", "auditstate", null);
            // OutVchcode is registered through the same Add call as the inputs, with request key
            // szvchcode and default 0.
            this.Add("@OutVchcode", "szvchcode", 0);
        }
		
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);//先调用父类的Run方法
			
            // The object from ExecuteOutputParameterProcedure is stored as a whole under
            // Str_ReturnValue; no separate return code is added, unlike DelayPromoPlan.
            IHashObject outputData = dbHelper.ExecuteOutputParameterProcedure(this.Name);
            this.ReturnValues.Add(Str_ReturnValue, outputData);
        }
    }
    #endregion
}
