/*
 * Wraps the p_tmp_DistDlyPtype_Add stored procedure. The constructor pairs each procedure
 * parameter with a lowercase key, and Run executes it with the same output handling as
 * AddDistDlyBill. FGUID and FGUID_DDB are separate inputs, so a caller must supply both keys.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class AddDistDlyPtype:Proc
    {
        public AddDistDlyPtype()
            : base("p_tmp_DistDlyPtype_Add")
        {
            Add("@DealOperID", "dealoperid");			//操作员ID
            Add("@DealGUID", "dealguid");				//GUID(需要在调用SP之前获取)
            Add("@FGUID", "fguid");					//扩充单据分类参数ID
            Add("@FGUID_DDB", "fguid_ddb");				//单据分单标志
            Add("@Vchcode", "vchcode");				//单据序号
            Add("@Vchtype", "vchtype");
            Add("@ptypeid", "ptypeid");				//商品代码
            Add("@ktypeid", "ktypeid");				//仓库代码
            // Of the inputs here, only kwtypeid is given a third argument, string.Empty; every
            // other key is registered without one.
            Add("@kwtypeid", "kwtypeid", string.Empty);			//库位
            Add("@unit", "unit");					//使用单位（0-基本,1-辅助）
            Add("@Prodate", "prodate");				//生产日期
            Add("@UsefulEndDate", "usefulenddate");			//到期日期
            Add("@Blockno", "blockno");				//批次
            Add("@DistQty", "distqty");				//配货数量
            Add("@Comment", "comment");				//备注

            Add("@FromVchtype", "fromvchtype");			//原单单据类型
            Add("@FromVchcode", "fromvchcode");			//原单单据序号
            Add("@FromDlyorder", "fromdlyorder");			//原单明细号
            Add("@ColRowNo", "colrowno");

            //输出
            Add("@retMsg", "retmsg", true, (object)null);
        }


        public override void Run(Galbenia.Web.Script.DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);

            // Because param is reassigned through out, the caller's own variable still points at
            // what it passed in. The result hash built below reaches the caller only through
            // ReturnValues.
            int errid = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(Name, out param);
            param["retMsg"] = param["@retmsg"];

            // erroNum holds the procedure's integer return value, next to the retMsg text.
            param["erroNum"] = errid;
            ReturnValues.Add(Str_ReturnValue, param);
        }
    }
}
