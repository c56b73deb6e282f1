/*
 * Wraps the sale-plan procedures: listing plans, saving a plan header, its detail totals and
 * per-period amounts, loading the plan for the edit page and its detail, and a completion report
 * against the plan. Reads return the procedure's table and saves return its integer return code,
 * each after base.Run has taken the request. A header, its details and its period amounts are
 * written by separate procedure runs.
 */
using System;
using System.Data;
using Galbenia.Web.Script;

namespace LanmeLor
{
	/// <summary>
	/// 获取销售计划列表
	/// </summary>
	public class GetSalePlanNdxProc:Proc
	{
		public GetSalePlanNdxProc():base("P_HH_GetSalePlanNdx")
		{
			// The SaleType parameter is fed from the request key mode, not saletype as in the
			// other procedures of this file.
			this.Add("@SaleType","mode",null);
			this.Add("@vchCode","vchCode",0);
		}

		public override void Run(DbHelper dbHelper, IHashObject param)
		{
			base.Run(dbHelper, param);//先调用父类的Run方法
			DataTable dt=dbHelper.ExecuteProcedure(this.Name);
			this.ReturnValues.Add(Str_ReturnValue,dt);
		}
	}

	/// <summary>
	/// 保存销售计划纲要信息
	/// </summary>
	public class SalePlanEditSaveHead:Proc
	{
		public SalePlanEditSaveHead():base("P_HH_SaveSalePlanNdx")
		{
			// VchCode defaults to 0, and Dtypeid and Comment to empty strings, while the other
			// header fields default to null.
			this.Add("@VchCode","vchcode",0);
			this.Add("@PlanName","planname",null);
			this.Add("@PlanPeriodGroup","planperiodgroup",null);
			this.Add("@EtypeId","etypeid",null);
			this.Add("@SaleType","saletype",null);
			this.Add("@CurrencyUnit","currencyunit",null);
			this.Add("@Dtypeid","dtypeid",String.Empty);
			this.Add("@Comment","comment",String.Empty);
		}

		public override void Run(DbHelper dbHelper, IHashObject param)
		{
			base.Run(dbHelper, param);//先调用父类的Run方法

			// Only the integer return code is passed back to the caller.
			int returnvalue= dbHelper.ExecuteReturnValueProcedure(this.Name);
			//ReturnValues 是最后请求返回的数据，如果不写，那就是没有返回数据
			//其中Str_ReturnValue 值为returnValue 
			//第一个参数为参数名，第二个为输出参数值，可以是DataTable（返回数据把数据填充为类似瀑布图那样的表格），也可以是其它值
			this.ReturnValues.Add(Str_ReturnValue,returnvalue);
		}
	}

	/// <summary>
	/// 保存销售计划细节
	/// </summary>
	public class SalePlanDetailEditSave:Proc
	{
		public SalePlanDetailEditSave():base("P_HH_SaveSalePlanDetail")
		{
			// Detail rows are keyed by Vchcode and TypeID; jhzeTotal defaults to 0 and Comment to
			// an empty string.
			this.Add("@Vchcode","vchcode",0);
			this.Add("@TypeID","typeid",null);
			this.Add("@jhzeTotal","jhzetotal",0);
			this.Add("@Comment","comment",string.Empty);
		}

		public override void Run(DbHelper dbHelper, IHashObject param)
		{
			base.Run(dbHelper, param);//先调用父类的Run方法

			int returnvalue= dbHelper.ExecuteReturnValueProcedure(this.Name);
			//ReturnValues 是最后请求返回的数据，如果不写，那就是没有返回数据
			//其中Str_ReturnValue 值为returnValue 
			//第一个参数为参数名，第二个为输出参数值，可以是DataTable（返回数据把数据填充为类似瀑布图那样的表格），也可以是其它值
			this.ReturnValues.Add(Str_ReturnValue,returnvalue);
		}
	}

	/// <summary>
	/// 保存销售计划期金额
	/// </summary>
	public class SaveSalePlanPeriodAmountProc:Proc
	{
		public SaveSalePlanPeriodAmountProc():base("P_HH_SaveSalePlanPeriodAmount")
		{
			// One call sends one Total for a Vchcode, TypeID and Ordid; Vchcode, Ordid and Total
			// fall back to 0 and TypeID to null.
			this.Add("@Vchcode","vchcode",0);
			this.Add("@TypeID","typeid",null);
			this.Add("@Ordid","ordid",0);
			this.Add("@Total","total",0);
		}

		public override void Run(DbHelper dbHelper, IHashObject param)
		{
			base.Run(dbHelper, param);//先调用父类的Run方法

			int returnvalue= dbHelper.ExecuteReturnValueProcedure(this.Name);
			//ReturnValues 是最后请求返回的数据，如果不写，那就是没有返回数据
			//其中Str_ReturnValue 值为returnValue 
			//第一个参数为参数名，第二个为输出参数值，可以是DataTable（返回数据把数据填充为类似瀑布图那样的表格），也可以是其它值
			this.ReturnValues.Add(Str_ReturnValue,returnvalue);
		}
	}

	/// <summary>
	/// 获取页面信息
	/// </summary>
	public class SalePlanEditPageProc:Proc
	{
		public SalePlanEditPageProc():base("P_HH_LoadSalePlanNdx")
		{
			// Only the document code is sent; SalePlanEditProc sends the same code plus saletype.
			this.Add("@Vchcode","vchcode",null);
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
	/// 获取纲要信息
	/// </summary>
	public class SalePlanEditProc:Proc
	{
		public SalePlanEditProc():base("P_HH_LoadSalePlanDetail")
		{
			this.Add("@Vchcode","vchcode",null);
			this.Add("@saletype","saletype",null);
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
	/// 获取销售计划指标完成情况表
	/// </summary>
	public class SalePlanFinishLProc:Proc
	{
		public SalePlanFinishLProc():base("p_hh_SalePlanFinish_L")
		{
			// Eight voucher-type slots default to -1, as in LoadResultAllocationProc, so unset
			// slots still reach the procedure.
			this.Add("@VCHTYPE1","firstVchType",-1);
            this.Add("@VCHTYPE2","secondVchType",-1);
            this.Add("@VCHTYPE3","thirdVchType",-1);
            this.Add("@VCHTYPE4","fourthVchType",-1);
            this.Add("@VCHTYPE5","fifthVchType",-1);
            this.Add("@VCHTYPE6","sixVchType",-1);
            this.Add("@VCHTYPE7","sevenVchType",-1);
            this.Add("@VCHTYPE8","eightVchType",-1);
			this.Add("@BEGINDATE","begindate",null);
			this.Add("@ENDDATE","enddate",null);
			// Dates, plan period group, plan code and sale type default to null when missing.
			this.Add("@planperiodgroup","planperiodgroup",null);
			this.Add("@Vchcode","vchcode",null);
			this.Add("@saletype","saletype",null);
			// The five type-ID filters default to empty strings rather than 00000, the default
			// LoadResultAllocationProc uses for its type IDs.
			this.Add("@PtypeID","ptypeid",string.Empty);
			this.Add("@BtypeID","btypeid",string.Empty);
			this.Add("@EtypeID","etypeid",string.Empty);
			this.Add("@DtypeID","dtypeid",string.Empty);
			this.Add("@RtypeID","rtypeid",string.Empty);
			// OPERATOR is read from the request key operator, not operatorid as in the price-audit
			// procedures.
			this.Add("@OPERATOR","operator",null);
			
		}

		public override void Run(DbHelper dbHelper, IHashObject param)
		{
			base.Run(dbHelper, param);//先调用父类的Run方法
			// The report table is returned as the procedure produced it; no totals are computed in
			// this class.
			DataTable dt=dbHelper.ExecuteProcedure(this.Name);
			
			//ReturnValues 是最后请求返回的数据，如果不写，那就是没有返回数据
			//其中Str_ReturnValue 值为returnValue 
			//第一个参数为参数名，第二个为输出参数值，可以是DataTable（返回数据把数据填充为类似瀑布图那样的表格），也可以是其它值
			this.ReturnValues.Add(Str_ReturnValue,dt);
		}
	}
}
