/*
 * Wraps four procedures for a member payment bill. Two loaders, LoadMenPayBillData and
 * GetNewBillData, return rows as a DataTable. Two savers write the bill header (SaveMenPayNdx) and
 * its detail lines (SaveMenPayDetail). The savers return a hash of output values plus the return
 * code. The header saver outputs a new bill code, which a caller can then pass as "vchcode" to the
 * detail saver.
 */
using System.Data;
using Galbenia.Web.Attributes;
using Galbenia.Web.Script;
namespace LanmeLor
{
    public class LoadMenPayBillData : Proc
    {
        public LoadMenPayBillData()
            : base("P_MEN_LoadBillData")
        {
            Add("@QType", "qtype");
            Add("@Vchcode", "vchcode");
         
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);

            DataTable dt = dbHelper.ExecuteProcedure(Name);

            ReturnValues.Add(Str_ReturnValue, dt);
        }
    }



    public class GetNewBillData : Proc
    {
        public GetNewBillData()
            : base("P_Men_GetNewBillData")
        {
            Add("@MenId", "menid");
            Add("@setypeid", "setypeid");
            Add("@saledate", "saledate");
            Add("@OperatorID", "operatorid");

        }

       
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);

            DataTable dt = dbHelper.ExecuteProcedure(Name);

            ReturnValues.Add(Str_ReturnValue, dt);
        }
    }

    public class SaveMenPayNdx : Proc
    {
        public SaveMenPayNdx()
            : base("P_Men_SaveMenPayNdx")
        {
            Add("@OperId", "operid");
            Add("@InputNoId", "inputnoid");
            Add("@Vchcode", "vchcode");
            Add("@Menid", "menid");
            Add("@number", "number");
            Add("@date", "date");
            Add("@etypeid", "etypeid");
            Add("@dtypeid", "dtypeid");
            Add("@Summary", "summary");

            // These two output parameters get defaults of 0 and "". Callers therefore need not
            // send "retvchcode" or "retmsg" for the call to bind them.
            Add("@retVchcode", "retvchcode",0);
            Add("@retMsg", "retmsg", "");

        }


        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);


            IHashObject retParam = new HashObject();

            int result = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(Name, out retParam);
            // The output values come back under "@"-prefixed keys. They are copied to plain keys,
            // so callers read "retvchcode", "retmsg" and "result". The "@" entries are left in the
            // hash as well.
            retParam["retvchcode"] = retParam["@retvchcode"];
            retParam["retmsg"] = retParam["@retmsg"];
            retParam["result"] = result;
            ReturnValues.Add(Str_ReturnValue, retParam);
        }

    }

    public class SaveMenPayDetail : Proc
    {
        public SaveMenPayDetail()
            : base("P_Men_SaveMenPayDetail")
        {
            Add("@Vchcode", "vchcode");
            Add("@date", "date");
            Add("@etypeid", "etypeid");
            Add("@saledate", "saledate");
            Add("@paytype", "paytype");
            Add("@atypeid", "atypeid");
            Add("@realtotal", "realtotal");
            Add("@paidtotal", "paidtotal");
            Add("@thistotal", "thistotal");
            Add("@summary", "summary");
           
            // The only output here is the message, with "" as its default. No bill code is
            // returned, because the detail lines are saved under a vchcode that already exists.
            Add("@retMsg", "retmsg", "");

        }


        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);


            IHashObject retParam = new HashObject();

            int result = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(Name, out retParam);

            // Same key copying as the header saver, without "retvchcode". The result hash holds
            // "retmsg" and "result" next to the raw "@retmsg" entry.
            retParam["retmsg"] = retParam["@retmsg"];
            retParam["result"] = result;
            ReturnValues.Add(Str_ReturnValue, retParam);
        }
    }


}
