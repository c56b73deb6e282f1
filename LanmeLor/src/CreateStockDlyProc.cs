/*
 * Copies a stock voucher through Z_createStockDly. Parameters are mapped in the constructor. Run
 * executes the procedure by name, copies the returned @sz type codes back onto plain keys and
 * publishes the hash under Str_ReturnValue, with the integer return code stored as erroNum.
 */
using Galbenia.Web.Script;
using System.Data.SqlClient;

namespace LanmeLor
{
    public class CreateStockDlyProc : Proc
    {
		public CreateStockDlyProc()
            : base("Z_createStockDly")
        {
            Add("@oldVchcode", "oldvchcode");//复制单据编码
            base.Add("@newvchcode", "newvchcode", true);//返回的新编码
            base.Add("@szBTypeID", "btypeid", true);//生产厂家编码
            base.Add("@szKTypeID", "ktypeid", true); //客户编码
            base.Add("@szETypeID", "etypeid", true);//职员编码
            base.Add("@SzPtypeid", "ptypeid", true);//商品编码
            base.Add("@szATypeID", "atypeid", true);//部门编码
            base.Add("@szKWTypeID", "kwtypeid", true);//仓库编码
            base.Add("@szSLTypeID", "sltypeid", true);//地区编码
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
            // Unlike the two sale copies, this one also copies the warehouse code back; sltypeid
            // and newvchcode are not copied.
            param["kwtypeid"] = param["@szkwtypeid"];
            param["erroNum"] = erroNum;
            ReturnValues.Add(Str_ReturnValue, param);
        }
    }
}
