/*
 * Two wrappers call message-sending stored procedures, and both read card, voucher, amount and
 * flag values from the caller's hash. Each passes the param to base.Run, executes its procedure by
 * Name and stores the returned DataTable under Str_ReturnValue.
 */
using System.Data;
using System.Data.SqlClient;
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class DDSendMessageProc : Proc
    {
        public DDSendMessageProc()
            : base("DDSendMessage")
        {
            Add("@SendType", "sendtype");
            Add("@CardNo", "cardno");
            Add("@vchcode", "vchcode");
            Add("@vchtype", "vchtype");
            Add("@total", "total");
            Add("@Isintegral", "isintegral");
            Add("@issave", "issave");
            Add("@HaveSend", "havesend");
            Add("@ConsumeTotal", "consumetotal");
            Add("@Message", "message");
            Add("@Tel", "tel");
        }
        public override void Run(DbHelper dbHelper, Galbenia.Web.Script.IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable dtSource = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, dtSource);
        }
    }
    /// <summary>
    /// Takes the same keys as DDSendMessageProc except havesend, message and tel, which it does not
    /// register.
    /// </summary>
    public class WXSendMessageProc : Proc
    {
        public WXSendMessageProc()
            : base("WxPublicMessageSendData")
        {
            Add("@SendType", "sendtype");
            Add("@CardNo", "cardno");
            Add("@vchcode", "vchcode");
            Add("@vchtype", "vchtype");
            Add("@total", "total");
            Add("@Isintegral", "isintegral");
            Add("@issave", "issave");
            Add("@ConsumeTotal", "consumetotal");
        }
        public override void Run(DbHelper dbHelper, Galbenia.Web.Script.IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable dtSource = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, dtSource);
        }
    }
}
