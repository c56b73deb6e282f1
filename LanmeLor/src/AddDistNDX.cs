/*
 * Wraps the P_DistNDX_Add stored procedure. The constructor registers header inputs plus two
 * outputs, and Run returns the message, the generated voucher code and the return code in one
 * hash.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class AddDistNDX : Proc
    {
        public AddDistNDX()
            : base("P_DistNDX_Add")
        {
            Add("@OperatorID", "operatorid");			//操作员ID
            Add("@DealMode", "dealmode");				//处理方式(与原单单号关系:1-生成新单号,0-与原单相同单号)
            Add("@Vchcode", "vchcode");				//单据序号
            Add("@Vchtype", "vchtype");
            Add("@Date", "date");					//登记日期
            Add("@Number", "number");				//单号
            Add("@ZCtypeID", "zctypeid");				//分销账套ID
            Add("@etypeid", "etypeid");
            Add("@InputNo", "inputno");
            Add("@summary", "summary");				//摘要
            Add("@Comment", "comment");				//备注

            //输出
            Add("@retMsg", "retmsg", string.Empty);			//返回信息
            // Unlike the AddDist* row procedures, both outputs here are registered with a plain
            // default value (string.Empty and 0) rather than the true, null form.
            Add("@RetVchcode", "retvchcode", 0);			//新生成的单据序号
        }

        public override void Run(Galbenia.Web.Script.DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            int errid = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(Name, out param);

            // The message key here is lowercase "retmsg", not "retMsg" as in AddDistDlyBill, so
            // callers must read the key that matches this class.
            param["retmsg"] = param["@retmsg"];
            param["retvchcode"] = param["@retvchcode"];

            param["erroNum"] = errid;
            ReturnValues.Add(Str_ReturnValue, param);
        }
    }
}
