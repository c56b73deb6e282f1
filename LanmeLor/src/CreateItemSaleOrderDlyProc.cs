/*
 * Copies an order voucher through Z_createItemSaleOrderDly in the same sequence as the retail
 * copy. It registers the parameter mappings, runs the procedure by name, copies the returned @sz
 * values back onto plain keys and publishes the hash with erroNum under Str_ReturnValue.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
	/// <summary>
	/// 复制订货（单位）单
	/// </summary>
	public class CreateItemSaleOrderDlyProc : Proc
	{
		public CreateItemSaleOrderDlyProc()
			: base("Z_createItemSaleOrderDly")
		{
			Add("@oldVchcode", "oldvchcode");//原单据编码
			// Unlike the retail copy, none of these registrations take true as a third argument;
			// only hightauditstatus carries one, the value 0.
			Add("@newvchcode", "newvchcode");//返回的新编码
			Add("@szBTypeID", "btypeid");//生产厂家编码
			Add("@szKTypeID", "ktypeid"); //客户编码
			Add("@szETypeID", "etypeid");//职员编码
			Add("@SzPtypeid","ptypeid");//商品编码
			Add("@szATypeID", "atypeid");//部门编码
			Add("@szKWTypeID", "kwtypeid");//仓库编码
			Add("@nHightAuditStatus", "hightauditstatus", 0);//是否转高级审核需要审核
		}

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            int erroNum = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(Name, out param);
            param["ptypeid"] = param["@szptypeid"];
            param["btypeid"] = param["@szbtypeid"];
            param["ktypeid"] = param["@szktypeid"];
            param["etypeid"] = param["@szetypeid"];
            param["atypeid"] = param["@szatypeid"];
            param["erroNum"] = erroNum;
            ReturnValues.Add(Str_ReturnValue, param);
        }
	}
}
