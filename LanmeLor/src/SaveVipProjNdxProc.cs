/*
 * Four of the five procs here follow one pattern: they call
 * ExecuteOutputParameterProcedureAndReturnValue, copy chosen output values from their @-prefixed
 * keys to plain keys, put the integer return value in the same hash under Str_ReturnValue, and
 * return that hash. SaveVipProjNdxProc, SaveVipProjNdxDetailProc, DealTmpDlyBillProc and
 * DealExpirProc work this way. VipProjQueryProc instead returns the table produced by its
 * procedure. Parameters read back as outputs are registered with a third argument, as are some
 * optional inputs.
 */
using Carpa.Utility;
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class SaveVipProjNdxProc : Proc
    {
        public SaveVipProjNdxProc()
            : base("P_HH_VipProjNdx_Add")
        {
            Add("@OperatorID", "operatorid");
            Add("@DealMode", "dealmode");
            Add("@Vchcode", "fvchcode");
            Add("@Vchtype", "fvchtype");
            Add("@Date", "date");
            Add("@Number", "number");
            // @draft is given a third argument of "3", a string, while the output parameters at
            // the end get an empty string, 0 or "0".
            Add("@draft", "draft", "3");
            Add("@VipCardId", "fcardid");
            //业务员
            Add("@etypeid", "etypeid");
            //单据与交易会员号做为编码座编号
            Add("@inputno", "szetypeid");
            Add("@AtypeID", "atypeid");
            Add("@PayTotal", "paytotal");
            Add("@Summary", "summary");
            Add("@Comment", "comment");
            Add("@guid", "fguid");
            // The last four parameters all carry a third argument. Of these, @retMsg and
            // @RetVchcode are read back after the call under the lower-case keys @retmsg and
            // @retvchcode.
            Add("@WorkUniqueID", "workuniqueid", string.Empty);
            Add("@RetDataFlag", "retdataflag", 0);
            Add("@retMsg", "retmsg", string.Empty);
            Add("@RetVchcode", "retvchcode", "0");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            IHashObject paramReturn = new HashObject();
            int returnValue = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(Name, out paramReturn);
            // Output values arrive keyed by @ names; copying them gives callers the plain keys
            // retvchcode and retmsg. Example: an output @retvchcode of 1024 ends up in both
            // paramReturn["@retvchcode"] and paramReturn["retvchcode"].
            paramReturn["retvchcode"] = paramReturn["@retvchcode"];
            paramReturn["retmsg"] = paramReturn["@retmsg"];
            // The return value shares the hash with the outputs under Str_ReturnValue, and the
            // whole hash is then added to ReturnValues under that same key.
            paramReturn[Str_ReturnValue] = returnValue;

            ReturnValues.Add(Str_ReturnValue, paramReturn);
        }
    }

    public class SaveVipProjNdxDetailProc : Proc
    {
        public SaveVipProjNdxDetailProc()
            : base("p_hh_tmpVipProjDly_Add")
        {
            Add("@DealOperID", "dealoperid");
            Add("@DealGUID", "dealguid");
            // @Vchcode reads the key avchcode here, whereas the header proc reads fvchcode for its
            // @Vchcode.
            Add("@Vchcode", "avchcode");
            Add("@Vchtype", "fvchtype");//交易(卡种248)
            Add("@ptypeid", "ptypeid");
            // @unit and @usedtype carry third arguments, "0" and an empty string; @Qty, @price and
            // @total do not.
            Add("@unit", "unit","0");
            Add("@Qty", "qty");
            Add("@price", "price");
            Add("@total", "total");
            Add("@BeginDate", "begindate");
            Add("@EndDate", "enddate");
            Add("@ColRowNo", "colrowno");
            Add("@Comment", "comment");
            Add("@usedtype", "usedtype",string.Empty);
            Add("@retMsg", "retmsg", string.Empty);
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            IHashObject paramReturn = new HashObject();
            int returnValue = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(Name, out paramReturn);
            // Only retmsg is copied to a plain key; this proc registers no vchcode output to copy.
            paramReturn["retmsg"] = paramReturn["@retmsg"];
            paramReturn[Str_ReturnValue] = returnValue;

            ReturnValues.Add(Str_ReturnValue, paramReturn);
        }
    }

    /// <summary>
    /// Takes the operator and deal GUID from the keys operatorid and adealguid, and returns retmsg,
    /// retvchcode125 and the return value together in one hash.
    /// </summary>
    public class DealTmpDlyBillProc : Proc
    {
        public DealTmpDlyBillProc()
            : base("P_HH_DealTmpVipProjStore")
        {
            Add("@DealOperID", "operatorid");
            Add("@DealGUID", "adealguid");
            Add("@DealType", "dealtype");//交易方式
            Add("@Vchtype", "avchtype");//开卡248 充值250
            Add("@Vchcode", "avchcode");
            // @RetVchcode125 and @retMsg carry "0" and an empty string; Run reads them back as
            // @retvchcode125 and @retmsg.
            Add("@RetVchcode125", "retvchcode125", "0");
            Add("@retMsg", "retmsg", "");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            IHashObject paramReturn = new HashObject();
            // The fresh HashObject is replaced by the out argument, so paramReturn holds what the
            // helper returns.
            int returnValue = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(Name, out paramReturn);
            paramReturn["retmsg"] = paramReturn["@retmsg"];
            paramReturn["retvchcode125"] = paramReturn["@retvchcode125"];
            paramReturn[Str_ReturnValue] = returnValue;

            ReturnValues.Add(Str_ReturnValue, paramReturn);
        }
    }

    public class VipProjQueryProc : Proc
    {
        public VipProjQueryProc()
            : base("P_HH_VipProjQry")
        {
            Add("@QryType", "qrytype");
            Add("@ID", "id", string.Empty);
            Add("@MID", "mid", string.Empty);
            Add("@Parm1", "parm1", string.Empty);
            Add("@Parm2", "param2", string.Empty);
            Add("@WhereSql", "wheresql", "");
            Add("@OperatorID", "userid");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            var dt = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, dt);
        }
    }

    /// <summary>
    /// Needs only the operator ID from dealoperid. As in DealTmpDlyBillProc, the result hash holds
    /// retmsg, retvchcode125 and the return value.
    /// </summary>
    public class DealExpirProc : Proc
    {
        public DealExpirProc()
            : base("P_DealVipProjCountExpir")
        {
            Add("@DealOperID", "dealoperid");
            Add("@retMsg", "retmsg", string.Empty);
            // @RetVchcode125 carries the integer 0 here, where DealTmpDlyBillProc passes the
            // string "0".
            Add("@RetVchcode125", "retvchcode125", 0);
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            IHashObject paramReturn = new HashObject();
            int returnValue = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(Name, out paramReturn);
            paramReturn["retmsg"] = paramReturn["@retmsg"];
            paramReturn["retvchcode125"] = paramReturn["@retvchcode125"];
            paramReturn[Str_ReturnValue] = returnValue;

            ReturnValues.Add(Str_ReturnValue, paramReturn);
        }
    }
}
