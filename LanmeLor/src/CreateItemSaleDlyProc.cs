/*
 * Copies a retail voucher through the stored procedure Z_createItemSaleDly. The constructor maps
 * procedure parameters to keys of the request hash. Run executes the procedure and publishes its
 * output values and integer return code under Str_ReturnValue.
 */
using Galbenia.Web.Script;
using System.Data.SqlClient;

namespace LanmeLor
{
    /// <summary>
    /// 复制零售单
    /// </summary>
    public class CreateItemSaleDlyProc : Proc
    {
        public CreateItemSaleDlyProc()
            : base("Z_createItemSaleDly")
        {
            Add("@modiDly", "modidly");//自动修改明细
            Add("@nAdraft", "draft");//自动指定草稿
            Add("@oldVchcode", "oldvchcode");//复制单据编码
            // From here on each registration passes true as a third argument, which the first
            // three do not.
            base.Add("@newvchcode", "newvchcode", true);//返回的新编码
            base.Add("@szBTypeID", "btypeid", true);//生产厂家编码
            base.Add("@szKTypeID", "ktypeid", true); //客户编码
            base.Add("@szETypeID", "etypeid", true);//职员编码
            base.Add("@SzPtypeid", "ptypeid", true);//商品编码
            base.Add("@szATypeID", "atypeid", true);//部门编码
            base.Add("@szKWTypeID", "kwtypeid", true);//仓库编码
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            // The out argument replaces only the local param, not the caller's hash, so results
            // reach the caller only through ReturnValues.
            int erroNum = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(Name, out param);
            // Copies the values returned under the @sz keys onto the plain keys the request used;
            // kwtypeid and newvchcode are not among them.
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
