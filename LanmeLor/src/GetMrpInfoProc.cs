/*
 * Loads MRP information for one document through P_HH_LoadMrpInfo, filtered by a mode and the
 * operator ID, and returns the procedure's result set as a DataTable.
 */
using System.Data;
using Galbenia.Web.Script;

namespace LanmeLor
{
	/// <summary>
	/// 获取MRP信息
	/// </summary>
	public class GetMrpInfoProc:Proc
	{
		public GetMrpInfoProc():base("P_HH_LoadMrpInfo")
		{
			this.Add("@vchcode","vchcode",null);//输入参数的方法，两个引号之间的为存储过程的参数名，第一个为请求来拼装的参数，第2个为默认值
            this.Add("@mode","mode",null);
            this.Add("@OperatorID","operatorid",null);
		}

		public override void Run(DbHelper dbHelper, IHashObject param)
		{
			base.Run(dbHelper, param);//先调用父类的Run方法
			// Only the table is returned; the procedure's return code is not passed back.
			DataTable dt=dbHelper.ExecuteProcedure(this.Name);
			
			//ReturnValues 是最后请求返回的数据，如果不写，那就是没有返回数据
			//其中Str_ReturnValue 值为returnValue 
			//第一个参数为参数名，第二个为输出参数值，可以是DataTable（返回数据把数据填充为类似瀑布图那样的表格），也可以是其它值
			this.ReturnValues.Add(Str_ReturnValue,dt);
		}
	}
}
