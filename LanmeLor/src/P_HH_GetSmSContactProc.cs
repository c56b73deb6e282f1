/*
 * Wraps the stored procedures for looking up SMS contacts, sending one message, sending birthday
 * messages over three channels and saving an SMS send record. The contact lookup and
 * single-message wrappers store the procedure's DataTable directly. The birthday and record
 * wrappers call ExecuteProcedureAndOutputParameter, which yields both a table and an output hash.
 * They return that hash with the table added under "dt", so callers read output values and rows
 * from one object.
 */
using System.Data;
using System.Data.SqlClient;
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class P_HH_GetSmSContactProc : Proc
    {
        public P_HH_GetSmSContactProc()
            : base("P_HH_GetSmSContact")
        {
            // These keys use a "str" prefix and mixed case ("strType", "strTel"), unlike the
            // lowercase keys of the other wrappers.
            Add("@szType", "strType");
            Add("@szTel", "strTel");
        }
        public override void Run(DbHelper dbHelper, Galbenia.Web.Script.IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable dtSource = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, dtSource);
        }
    }
    public class SMSSendMessageProc : Proc
    {
        public SMSSendMessageProc()
            : base("SMSSendMessage")
        {
            Add("@SendType", "sendtype");
            Add("@CardNo", "cardno");
            Add("@vchcode", "vchcode");
            Add("@vchtype", "vchtype");
            Add("@total", "total");
            Add("@Isintegral", "isintegral");
            Add("@issave", "issave");
            Add("@ConsumeTotal", "consumetotal");
            Add("@HaveSend", "havesend");
            Add("@Message", "message");
            Add("@Tel", "tel");
            // Same keys as DDSendMessageProc, plus vercode, which is registered with an
            // empty-string third argument.
            Add("@VerCode", "vercode", "");
        }
        public override void Run(DbHelper dbHelper, Galbenia.Web.Script.IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable dtSource = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, dtSource);
        }
    }
public class SendDDVipBirthDayProc : Proc
    {
        public SendDDVipBirthDayProc()
            : base("SendDDVipBirthDay")
        { 
            Add("@LoginDate", "logindate");
            Add("@HaveSend", "havesend");
            Add("@Message", "message");
            Add("@SendID", "sendid");

        }
        public override void Run(DbHelper dbHelper, Galbenia.Web.Script.IHashObject param)
        {
            base.Run(dbHelper, param);
            IHashObject _out;
            // The rows and the output hash come from one call, and the table is attached to that
            // hash rather than stored separately.
            DataTable dtSource = dbHelper.ExecuteProcedureAndOutputParameter(Name, out _out);
            _out["dt"] = dtSource;
            ReturnValues.Add(Str_ReturnValue, _out);
        }
    }
    public class SendWxVipBirthDayProc : Proc
    {
        public SendWxVipBirthDayProc()
            : base("SendWxVipBirthDay")
        {
            Add("@LoginDate", "logindate");
            Add("@HaveSend", "havesend");
            Add("@Message", "message");
            Add("@SendID", "sendid");
            // Apart from its procedure name, this wrapper differs from the other two birthday
            // wrappers only by this extra templateid key.
            Add("@TemplateId", "templateid");

        }
        public override void Run(DbHelper dbHelper, Galbenia.Web.Script.IHashObject param)
        {
            base.Run(dbHelper, param);
            IHashObject _out;
            DataTable dtSource = dbHelper.ExecuteProcedureAndOutputParameter(Name, out _out);
            _out["dt"] = dtSource;
            ReturnValues.Add(Str_ReturnValue, _out);
        }
    }
    public class SendSMSVipBirthDayProc : Proc
    {
        public SendSMSVipBirthDayProc()
            : base("SendSMSVipBirthDay")
        {
            Add("@LoginDate", "logindate");
            Add("@HaveSend", "havesend");
            Add("@Message", "message");
            Add("@SendID", "sendid");

        }
        public override void Run(DbHelper dbHelper, Galbenia.Web.Script.IHashObject param)
        {
            base.Run(dbHelper, param);
            IHashObject _out;
            DataTable dtSource = dbHelper.ExecuteProcedureAndOutputParameter(Name, out _out);
            _out["dt"] = dtSource;
            ReturnValues.Add(Str_ReturnValue, _out);
        }
    }
    public class SaveSMSRecordProc : Proc
    {
        public SaveSMSRecordProc()
            : base("P_HH_SaveSMSRecord")
        {
            Add("@SendMessage", "message");
            Add("@SendTime", "sendtime");
            // Several parameters read differently named keys: @SendType reads sendid,
            // @Sendeusercode reads tel and @SendSuccess reads sendstatus, so the caller's hash
            // must use those keys.
            Add("@SendType", "sendid");
            Add("@Sendeusercode", "tel");
            Add("@Sendefullname", "fullname");
            Add("@SendSuccess", "sendstatus");
            Add("@ReturnMsg", "returnmsg");
            Add("@SendNo", "sendno");
            Add("@Comment", "comment", "");
            // @Comment and @ID are the only parameters given a third argument, an empty string and
            // 0.
            Add("@ID", "id", 0);
           
        }
        public override void Run(DbHelper dbHelper, Galbenia.Web.Script.IHashObject param)
        {
            base.Run(dbHelper, param);
            IHashObject _out;
            DataTable dtSource = dbHelper.ExecuteProcedureAndOutputParameter(Name, out _out);
            _out["dt"] = dtSource;
            ReturnValues.Add(Str_ReturnValue, _out);
        }
    }
}
