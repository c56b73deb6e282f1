/*
 * Wraps the P_DealTmpDistDlyBill stored procedure. Run returns the message, an error flag and the
 * voucher type, code and detail order of the source line that failed.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class DealTmpDistDlyBill:Proc
    {
        public DealTmpDistDlyBill()
            : base("P_DealTmpDistDlyBill")
        {
            // batchadd gets a third argument of 0, unlike the other inputs.
            Add("@BatchAdd", "batchadd", 0);			//是否批量新增(销售价格管理用,2005.12.31后不用此字段)
            Add("@DealOperID", "dealoperid");			//操作员ID
            Add("@DealGUID", "dealguid");				//GUID(需要在调用SP之前获取)
            Add("@Vchcode", "vchcode");				//单据序号
            Add("@Vchtype", "vchtype");

            //输出
            Add("@retMsg", "retmsg", true, (object)null);
            // RetErrFlag uses the true, null registration like retMsg, while the three RetErrFrom
            // outputs below use a plain 0.
            Add("@RetErrFlag", "reterrflag", true, (object)null);
            Add("@RetErrFromVchtype", "reterrfromvchtype", 0);	//暂时失败的原单的单据类型
            Add("@RetErrFromVchcode", "reterrfromvchcode", 0);	//暂时失败的原单的单据序号
            Add("@RetErrFromDlyOrder", "reterrfromdlyorder", 0);	//暂时失败的原单的明细流水号

        }


        public override void Run(Galbenia.Web.Script.DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            int errid = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(Name, out param);

            // Each output is copied from its "@name" entry to the bare lowercase key, so callers
            // read retmsg, reterrflag and the reterrfrom triple without the prefix.
            param["retmsg"] = param["@retmsg"];
            param["reterrflag"] = param["@reterrflag"];
            param["reterrfromvchtype"] = param["@reterrfromvchtype"];
            param["reterrfromvchcode"] = param["@reterrfromvchcode"];
            param["reterrfromdlyorder"] = param["@reterrfromdlyorder"];

            param["erroNum"] = errid;
            ReturnValues.Add(Str_ReturnValue, param);
        }
    }
}
