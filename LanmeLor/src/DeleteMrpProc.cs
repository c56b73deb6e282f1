/*
 * Deletes an MRP record through P_HH_DeleteMrp, keyed by the request's vchcode, and returns just
 * the procedure's integer return code.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
	/// <summary>
	/// 删除MRP
	/// </summary>
	public class DeleteMrpProc:Proc
	{
		public DeleteMrpProc():base("P_HH_DeleteMrp")
		{
			this.Add("@vchcode","vchcode",null);//输入参数的方法，两个引号之间的为存储过程的参数名，第一个为请求来拼装的参数，第2个为默认值
		}

		public override void Run(DbHelper dbHelper, IHashObject param)
		{
			// The procedure call below passes only its name, so vchcode reaches it from the
			// request through base.Run.
			base.Run(dbHelper, param);//先调用父类的Run方法
			//用于执行没有返回DataSet的存储过程
			int returnvalue= dbHelper.ExecuteReturnValueProcedure(this.Name);
			
			//ReturnValues 是最后请求返回的数据，如果不写，那就是没有返回数据
			//其中Str_ReturnValue 值为returnValue 
			//第一个参数为参数名，第二个为输出参数值，可以是DataTable（返回数据把数据填充为类似瀑布图那样的表格），也可以是其它值
			this.ReturnValues.Add(Str_ReturnValue,returnvalue);
		}
	}
}
