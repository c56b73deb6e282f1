/*
 * Wraps the P_tmp_DistDlyBill_Add stored procedure. The constructor pairs each procedure parameter
 * with a lowercase key. Run executes the procedure and publishes its output message and return
 * code.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class AddDistDlyBill : Proc
    {
        public AddDistDlyBill()
            : base("P_tmp_DistDlyBill_Add")
        {
            Add("@DealOperID", "dealoperid");			//操作员ID
            Add("@DealGUID", "dealguid");				//GUID(需要在调用SP之前获取)
            Add("@FGUID", "fguid");					//扩充单据分类参数ID
            Add("@Vchcode", "vchcode");				//单据序号
            Add("@Vchtype", "vchtype");
            Add("@Comment", "comment");				//备注

            Add("@FromVchtype", "fromvchtype");			//原单单据类型
            Add("@FromVchcode", "fromvchcode");			//原单单据序号
            Add("@ColRowNo", "colrowno");

            //输出
            Add("@retMsg", "retmsg", true, (object)null);
        }


        public override void Run(Galbenia.Web.Script.DbHelper dbHelper, IHashObject param)
        {
            // Run calls base.Run first because the execute call receives only Name, so it depends
            // on dbHelper having been prepared from param.
            base.Run(dbHelper, param);
            int errid = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(Name, out param);
            // The result hash gets retMsg, from the value stored under "@retmsg", and erroNum, the
            // procedure's return value, before it is stored under Str_ReturnValue.
            param["retMsg"] = param["@retmsg"];

            param["erroNum"] = errid;
            ReturnValues.Add(Str_ReturnValue, param);
        }
    }
}
