/*
 * Wraps four procedures for a WeChat card package and the member cards bound to it. They insert or
 * edit a card template, load the cards bound to a card ID, check a binding and insert a binding.
 * The load procedure returns rows as a DataTable. The other three return only their integer return
 * code, so callers must check that code to learn whether an insert succeeded or whether a binding
 * is allowed.
 */
using System.Data;
using Galbenia.Web.Attributes;
using Galbenia.Web.Script;

namespace LanmeLor
{
    /// <summary>
    /// 微信卡包模板插入Proc
    /// </summary>
    public class InsertWxPublicCardTypeProc : Proc
    {
        public InsertWxPublicCardTypeProc()
            : base("P_HH_InsertWxPublicCardType")
        {
            Add("@EditType", "edittype");
            Add("@CardID", "cardid");
            Add("@BrandName", "brandname");
            Add("@Title", "title");
            Add("@Notice", "notice");
            Add("@Description", "description");
            Add("@Codetype", "codetype");
            Add("@ServicePhone", "servicephone");
            Add("@Quantity", "quantity");
            Add("@Prerogative", "prerogative");
            Add("@Comment", "comment");
            Add("@LogoImageUrl", "logoimageurl");
            Add("@BackGroundImageUrl", "backgroundimageurl");
            // "@Passed" is the only parameter with a default, which is 0. Every other template
            // field must be in the request.
            Add("@Passed", "passed",0);
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            IHashObject ret = new HashObject();
            int value = dbHelper.ExecuteReturnValueProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, value);
        }
    }
    /// <summary>
    /// 加载微信卡包绑定的会员卡信息
    /// </summary>
    public class LoadWxPublicCardBindProc : Proc
    {
        /// <summary>
        /// 加载微信卡包绑定的会员卡信息
        /// </summary>
        public LoadWxPublicCardBindProc()
            : base("P_HH_LoadWxPublicCardBind")
        {
            Add("@CardId", "cardid");
        }

        /// <summary>
        /// 执行加载微信卡包绑定的会员卡信息Proc
        /// </summary>
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);

            DataTable dt = dbHelper.ExecuteProcedure(Name);

            ReturnValues.Add(Str_ReturnValue, dt);
        }
    }


    /// <summary>
    /// 参数绑定判断过程
    /// </summary>
    public class CheckWxPublicCardBindProc : Proc
    {
        /// <summary>
        /// 参数绑定判断过程
        /// </summary>
        public CheckWxPublicCardBindProc()
            : base("P_HH_CheckWxPublicCardBind")
        {
            Add("@ChoseCardType", "chosecardtype");
            Add("@CardID", "cardid");
        }

        /// <summary>
        /// 执行参数绑定判断过程
        /// </summary>
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);

            // The check's verdict is carried entirely by the return code. No rows or output
            // parameters are read.
            int ret = dbHelper.ExecuteReturnValueProcedure(Name);

            ReturnValues.Add(Str_ReturnValue, ret);
        }
    }





    /// <summary>
    /// 微信卡包绑定插入Proc
    /// </summary>
    public class InsertWxPublicCardBindProc : Proc
    {
        public InsertWxPublicCardBindProc()
            : base("P_HH_InsertWxPublicCardBind")
        {
            Add("@CardId", "cardid");
            Add("@ChoseCardType", "chosecardtype");

        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            // The binding is inserted from the card ID and the chosen card type only. The return
            // code is the only feedback given to the caller.
            int value = dbHelper.ExecuteReturnValueProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, value);
        }
    }
}
