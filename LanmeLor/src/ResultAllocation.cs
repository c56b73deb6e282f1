/*
 * Wraps the sales result-allocation procedures: a filtered list of allocation documents, the
 * detail and goods of one document, and the save of one allocation row. The three loads return the
 * procedure's table, while the save returns only its integer return code. Every Run calls base.Run
 * with the request before the procedure runs.
 */
using System.Data;
using Galbenia.Web.Script;

namespace LanmeLor
{
	/// <summary>
	/// 加载销售结果分配清单
	/// </summary>
	public class LoadResultAllocationProc:Proc
	{
		public LoadResultAllocationProc():base("P_HH_LoadResultAllocation")
		{
			// Eight voucher-type slots, each defaulting to -1 when the request omits it, so a
			// caller can fill as many as it needs and leave the rest.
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
			// The three type IDs default to the string 00000 when absent, while the dates and
			// operator default to null.
			this.Add("@BTYPEID","btypeid","00000");
			this.Add("@ETYPEID","etypeid","00000");
			this.Add("@KTYPEID","ktypeid","00000");
			this.Add("@OPERATOR","operator",null);
			// lpower and allocationstatus are sent as 0 if the request has no such keys.
			this.Add("@lpower","lpower",0);
			this.Add("@allocationstatus","allocationstatus",0);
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
	/// 加载结果分配界面
	/// 读取单据信息
	/// </summary>
	public class LoadResultAllocationDetailProc:Proc
	{
		public LoadResultAllocationDetailProc():base("P_HH_LoadResultAllocationDetail")
		{
			this.Add("@Vchcode","vchcode",null);
			this.Add("@Vchtype","vchtype",null);
			this.Add("@AllocationType","allocationtype",null);
			// Mode is the only field here with a non-null default, 0; document code, type and
			// allocation type must come from the request or are sent as null.
			this.Add("@Mode","mode",0);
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
	/// 加载结果分配界面
	/// 读取单据款号
	/// </summary>
	public class LoadResultAllocationGoodsProc:Proc
	{
		public LoadResultAllocationGoodsProc():base("P_HH_LoadResultAllocationGoods")
		{
			// Only the document code and type are sent, the same pair that keys
			// LoadResultAllocationDetailProc.
			this.Add("@Vchcode","vchcode",null);
			this.Add("@Vchtype","vchtype",null);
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

	#region 保存销售结果分配
	/// <summary>
	/// 保存销售结果分配
	/// </summary>
	public class SaveResultAllocationProc:Proc
	{
		public SaveResultAllocationProc():base("p_hh_SaveResultAllocation")
		{
			this.Add("@vchcode","vchcode",null);
			this.Add("@vchtype","vchtype",null);
			this.Add("@allocationtype","allocationtype",null);
			this.Add("@etypeid","etypeid",null);
			this.Add("@ptypeid","ptypeid",null);
			// Ratio, sale quantity, sale total and salelv are passed through as the request gives
			// them; no value is computed here.
			this.Add("@distributionratio","distributionratio",null);
			this.Add( "@saleqty", "saleqty", null);
			this.Add( "@saletotal", "saletotal", null);
			this.Add( "@salelv", "salelv", null);
			this.Add( "@rowid", "rowid", null);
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
	#endregion
}
