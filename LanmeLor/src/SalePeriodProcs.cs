/*
 * Wraps the sale-period procedures: a filtered list of period groups, saving a group header,
 * saving one period item with its begin and end, and loading a group or its items for the edit
 * page. Loads return the procedure's table and saves return its integer return code; all start
 * with base.Run on the request.
 */
using System;
using System.Data;
using Galbenia.Web.Script;

namespace LanmeLor
{
	/// <summary>
	/// 获取销售期分组列表
	/// </summary>
	public class GetSalePeriodGroupProc:Proc
	{
		public GetSalePeriodGroupProc():base("P_HH_GetSalePeriodGroup")
		{
			// Without filters the request sends spgID 0 and empty name and year strings rather
			// than nulls.
			this.Add("@spgID","spgID",0);
			this.Add("@spgName","spgName",String.Empty);
			this.Add("@spgYear","spgYear",String.Empty);
		}

		public override void Run(DbHelper dbHelper, IHashObject param)
		{
			base.Run(dbHelper, param);//先调用父类的Run方法
			DataTable dt=dbHelper.ExecuteProcedure(this.Name);
			this.ReturnValues.Add(Str_ReturnValue,dt);
		}
	}

	/// <summary>
	/// 保存销售期项目分组信息：例如保存2011年月销售计划、周销售计划或春季销售计划信息....
	/// </summary>
	public class SalePeriodItemEditSaveHead:Proc
	{
		public SalePeriodItemEditSaveHead():base("P_HH_SaveSalePeriodGroup")
		{
			// VchCode defaults to 0 when the request has none, while name, year and comment
			// default to null.
			this.Add("@VchCode","vchcode",0);
			this.Add("@spgName","spgname",null);
			this.Add("@spgYear","spgyear",null);
			this.Add("@spgComment","spgcomment",null);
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
	/// 保存销售期项目：例如：柜台的2011年月销售计划、周销售计划或者春季销售计划信息....
	/// </summary>
	public class SalePeriodItemEditSave:Proc
	{
		public SalePeriodItemEditSave():base("P_HH_SaveSalePeriodItem")
		{
			// The item is saved against Vchcode, 0 when absent, with the name, begin and end sent
			// as received.
			this.Add("@Vchcode","vchcode",0);
			this.Add("@spiName","spiname",null);
			this.Add("@spiBegin","spibegin",null);
			this.Add("@spiEnd","spiend",null);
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
	public class SalePeriodItemEditPageProc:Proc
	{
		public SalePeriodItemEditPageProc():base("P_HH_LoadSalePeriodGroup")
		{
			// The request key is Vchcode with a capital V, unlike the lower-case vchcode read by
			// the save procedures in this file.
			this.Add("@Vchcode","Vchcode",null);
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
	/// 获取项目信息
	/// </summary>
	public class SalePeriodItemEditProc:Proc
	{
		public SalePeriodItemEditProc():base("P_HH_LoadSalePeriodItem")
		{
			// Same Vchcode key as SalePeriodItemEditPageProc, but it runs P_HH_LoadSalePeriodItem
			// instead of P_HH_LoadSalePeriodGroup.
			this.Add("@Vchcode","Vchcode",null);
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
}
