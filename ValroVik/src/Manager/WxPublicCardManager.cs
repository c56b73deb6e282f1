/*
 * Works with WeChat membership cards for one merchant account, using SQL Server tables and the
 * Senparc WeChat SDK. Most methods get a DbHelper for one account from AppUtils, either by WeChat
 * card id or by account user name, and get back an account identifier through the out parameter;
 * that identifier is what gets passed to CardApi, MediaApi and CommonApi. Linking a member follows
 * three steps: find exactly one VIPCards row, decrypt the WeChat code, then activate the card on
 * WeChat. Only after activation succeeds are wxopenid, wxcardid and wxcardcode written back.
 * Results go back as IHashObject with a numeric "result" code (0 means success) and, in most
 * cases, a user-facing "msg".
 */
using System;
using System.Linq;
using System.Web;
using System.Text;
using Galbenia.Web.Script;
using Senparc.Weixin.MP.AdvancedAPIs.Card;
using DorneLix;
using Senparc.Weixin.HttpUtility;
using Senparc.Weixin.MP.CommonAPIs;
using Senparc.Weixin.Entities;
using Senparc.Weixin.MP.AdvancedAPIs;
using Senparc.Weixin.MP;
using Senparc.Weixin.MP.AdvancedAPIs.Media;

namespace ValroVik.Manager
{
    /// <summary>
    /// 微信会员卡管理类
    /// </summary>
    public class WxPublicCardManager
    {
        /// <summary>
        /// 获取会员卡信息
        /// </summary>
        /// <param name="cardid"></param>
        /// <param name="openid"></param>
        /// <param name="userName"></param>
        /// <returns></returns>
        public static IHashObject showDetail(string cardid, string openid, string userName = null)
        {
            string userName_ = string.Empty;
            StringBuilder qrCmd = new StringBuilder();
            // CardState is mapped to a display name: 0 is in use, 1 is stopped, 2 is reported
            // lost, and any other value is shown as unknown.
            qrCmd.Append(@"select DISTINCT  CardID,CardNo,HandOutDate,ValidDate,A.CardTypeid,CardState,(case CardState when 0 then '使用' when 1 then '停用' when 2 then '挂失' else '不明' end) AS CardStateName");
            qrCmd.Append(@",B.AutoDiscount, B.Integral, B.Extend,HolderName,HolderID,HolderTel,HolderBirthday,HolderAdd,A.Comment,B.CardTypeName,B.Discount,isnull(LastDate,'') LastDate,isnull(LastTotal,0) LastTotal");
            qrCmd.Append(@",isnull(LastRate,100) LastRate,isnull(LastDiscountTotal,0) LastDiscountTotal,isnull(NowTotal,0) NowTotal");
            // NowRate comes from the card type's flat discount when autodiscount is 0. Otherwise
            // it is the tier in vipcardautodiscounts whose range holds NowTotal, with the lower
            // bound inclusive and the upper bound exclusive. For example, with tiers [0,1000) at
            // 95 and [1000,5000) at 90, a NowTotal of 1000 gives 90. If no tier matches, the
            // subquery yields null and ISNULL falls back to B.discount.
            qrCmd.Append(@",NowRate=isnull(case when B.autodiscount=0 then B.discount else (select discountRate from vipcardautodiscounts C where B.cardtypeid=C.cardtypeid and A.NowTotal>=C.discountbegin and A.NowTotal<discountend) end, B.discount )");
            // NowIntegralQty is returned as the points still usable: the points earned minus
            // UsedIntegral.
            qrCmd.Append(@",isnull(NowDiscountTotal,0) NowDiscountTotal,a.BtypeID, A.IniTotal,A.IniSave,A.SumSave,A.CurSave,A.NowIntegralQty - A.UsedIntegral NowIntegralQty,A.IniIntegralQty,a.SaveMenID ");
            // The rows are filtered only by wxopenid. The cardid argument only chooses which
            // account database to open, so it does not narrow the query.
            qrCmd.Append(" from  VIPCards A ,VIPCardTypes B where  A.CardTypeID=B.CardTypeID and wxopenid = @openid order by CardNo");
            // A non-empty userName selects the account by user name; otherwise the WeChat card id
            // is used. The helper is created before the try block, so the finally block disposes
            // it on every return path below.
            var db = string.IsNullOrEmpty(userName) ? AppUtils.CreateWxPubliceDbHelperFormCardId(cardid, out userName_) : AppUtils.CreateWxPubliceDbHelperFormUserName(userName, out userName_); //取出账套配置信息
            try
            {
                IHashObject result = new HashObject();
                // An empty account identifier means no account matched. That case returns an
                // "error" key instead of a card row.
                if (string.IsNullOrEmpty(userName_))
                {
                    result.Add("error", "未找到绑定的微信号");
                    return result;
                }
                db.AddParameter("@openid", openid);
                // The caller gets either the single matching row (columns as selected above, with
                // no "error" key) or a hash holding only "error". Zero rows and more than one row
                // both count as errors.
                IHashObjectList list = db.Select(qrCmd.ToString());
                if (list.Count == 0)
                {
                    result.Add("error", "未找到该账号相关信息，请先注册或绑定您的账号！");
                    return result;
                }
                else if (list.Count > 1)
                {
                    result.Add("error", "该信息有多条会员卡记录,请与商家联系！");
                    return result;
                }

                return list[0];

            }
            finally
            {
                if (db != null) db.Dispose();
            }
        }
        /// <summary>
        /// 上传临时素材到微信公众平台
        /// </summary>
        /// <param name="file"></param>
        /// <param name="username"></param>
        /// <returns></returns>
        public static string UploadTemporaryMedia(string file, string username)
        {
            var userName_ = string.Empty;
            // The helper is created here only for its out value: the account identifier needed by
            // MediaApi. The DbHelper it returns is not used.
            AppUtils.CreateWxPubliceDbHelperFormUserName(username, out userName_);
            // 10000 is the SDK's request timeout argument. The method returns the URL WeChat gives
            // back for the uploaded image.
            UploadImgResult result = MediaApi.UploadImg(userName_, file, 10000);
            return result.url;
        }

        /// <summary>
        /// 获取公众号信息
        /// </summary>
        /// <returns></returns>
        public static IHashObject GetBaseinfo(string username)
        {
            // This reads the WeChat account configuration row from the master database, not from
            // an account database. SelectFirstRow returns the first row found.
            string qryCmd = "SELECT * FROM dbo.WxPublicDB WHERE username=@username";
            using (var dh = AppUtils.CreateMasterDbHelper())
            {
                dh.AddParameter("@username", username);
                var item = dh.SelectFirstRow(qryCmd);
                return item;
            }

        }

        /// <summary>
        /// 改变会员卡类型审核状态
        /// </summary>
        /// <param name="cardid"></param>
        /// <param name="isPass"></param>
        /// <param name="username"></param>
        public static void ChangeWxCardPass(string cardid,bool isPass,string username)
        {
            StringBuilder sbCmd = new StringBuilder();
            string userName_;
            // Passed is stored as 1 when the card type is approved and 2 when it is rejected.
            sbCmd.Append("UPDATE dbo.WxPublicCardType SET Passed = @pass WHERE CardTypeID=@cardtypeid");

            using (DbHelper db = AppUtils.CreateWxPubliceDbHelperFormUserName(username, out userName_))
            {
                db.AddParameter("@cardtypeid", cardid);
                // The bool is mapped onto the Passed codes here. A reject call therefore writes 2,
                // never 0.
                db.AddParameter("@pass", isPass ? 1 : 2);
                db.ExecuteScalerSQL(sbCmd.ToString());
            }
        
        }

        /// <summary>
        /// 获取微信会员卡信息
        /// </summary>
        /// <param name="cardid"></param>
        /// <param name="username"></param>
        /// <returns></returns>
        public static IHashObject GetWxCardInfo(string cardid, string username)
        {
            string userName_;
            string qryCmd = @"SELECT * FROM WxPublicCardType WHERE CardTypeID=@cardtypeid";
            using (DbHelper db = AppUtils.CreateWxPubliceDbHelperFormUserName(username, out userName_))
            {
                db.AddParameter("@cardtypeid", cardid);
                // The cardid argument is matched against WxPublicCardType.CardTypeID.
                return db.SelectFirstRow(qryCmd.ToString());
            }
        }

        /// <summary>
        /// 删除微信会员卡
        /// </summary>
        /// <param name="cardid"></param>
        /// <param name="CardCode"></param>
        /// <param name="username"></param>
        public static  void DelCard(string cardid, string CardCode, string username)
        {
            StringBuilder cmd = new StringBuilder();
            string username_;
            // The row is found by wxcardcode alone, and its WeChat id and code are cleared.
            // wxopenid is left untouched, so the member stays linked to the WeChat user without a
            // card.
            cmd.Append("UPDATE VIPCards SET  wxcardid='', wxcardcode=''  WHERE wxcardcode=@cardcode");
            using (DbHelper db = AppUtils.CreateWxPubliceDbHelperFormUserName(username, out username_))
            {
                db.AddParameter("@cardcode", CardCode);
                db.ExecuteScalerSQL(cmd.ToString());
            }
        }

        /// <summary>
        /// 创建用户并绑定会员卡
        /// </summary>
        /// <param name="openid"></param>
        /// <param name="name"></param>
        /// <param name="mobile"></param>
        /// <param name="cardno"></param>
        /// <param name="cardid"></param>
        /// <param name="encryptcode"></param>
        /// <param name="cardtype"></param>
        /// <returns></returns>
        public static IHashObject CreateVipCard(string openid, string name, string mobile, string cardno, string cardid, string encryptcode, string cardtype)
        {
            IHashObject result = new HashObject();
            IHashObject created = new HashObject();
            string username = string.Empty;
            string cmdtext = string.Empty;
            string cardNo = string.Empty;
            string vipcardid = string.Empty;
            // The card is valid for 365 days from now. Both dates are kept as short date strings
            // so they can be stored and later parsed back for the activation timestamps.
            DateTime dt = DateTime.Now;
            string handoutdate = dt.ToShortDateString();
            string validdate = dt.AddDays(365).ToShortDateString();
            //调用接口
            using (var db = AppUtils.CreateWxPubliceDbHelperFormCardId(cardid, out username))
            {
                IHashObject model = new HashObject();
                model["name"] = name;
                model["mobile"] = mobile;
                model["openid"] = openid;
                model["handoutdate"] = handoutdate;
                model["validdate"] = validdate;

                // The new card row is created inside the account database before any WeChat call.
                // If decryption or activation fails later, that row stays in place with no wx
                // fields set.
                created = AppUtils.CreateVipCard(model, db);
                
            }
            // A missing "result" reads as 0 and is treated as success.
            var reCode = created.GetValue<int>("result", 0);
            string remsg = "";
            // Only the codes listed here get a message. Any other non-zero code is still returned,
            // but with an empty "msg".
            switch (reCode)
            {
                case -1:
                    remsg = "已存在相同的卡号，请重新输入！";
                    break;
                case -2:
                    remsg = "卡类型不存在，请重新选择！";
                    break;
                case -6:
                    remsg = "该卡对应的卡类型不是储值卡，不能录入期初储值，请修改！";
                    break;
                case -7:
                    remsg = "系统已经开账，不能录入或修改期初储值！";
                    break;
                case -8:
                    remsg = "该卡是储值卡，不能把卡类型修改成非储值卡的卡类型！";
                    break;
                case -9:
                    remsg = "适用门店不存在或已被删除！";
                    break;

            }
            if (reCode != 0)
            {
                result["result"] = reCode;
                result["msg"] = remsg;

                return result;
            }

            // The new card number and internal card id are read from the "@cardno" and
            // "@vipcardid" entries of the creation result. They are used below for activation and
            // for the final UPDATE.
            cardNo = created.GetValue<string>("@cardno", "");
            vipcardid = created.GetValue<string>("@vipcardid", "");

            // The code sent from WeChat arrives URL-encoded, so it is decoded before CardDecrypt
            // turns it into the real card code.
            CardDecryptResultJson cdr = CardApi.CardDecrypt(username, RequestUtility.UrlDecode(encryptcode), 10000);

            if (cdr.errcode != ReturnCode.请求成功)
            {

                // On a failed decrypt, the WeChat error code itself is returned as "result" rather
                // than a fixed negative number.
                result["result"] = cdr.errcode;
                result["msg"] = string.Format("您的会员卡号绑定失败，原因：Code解析失败，{0}！", cdr.errmsg);
                return result;
            }


            //会员卡激活
            var activateIf = CardApi.MemberCardActivate(username, cardNo, cdr.code, cardid, new DateTimeOffset(Convert.ToDateTime(handoutdate)).ToUnixTimeSeconds().ToString(), new DateTimeOffset(Convert.ToDateTime(validdate).AddHours(1)).ToUnixTimeSeconds().ToString(), null, null, null, null, null, 10000);
            if (activateIf.errcode != ReturnCode.请求成功)
            {
                result["result"] = -2;
                result["msg"] = string.Format("会员卡绑定失败,原因：{0}！", activateIf.errmsg);
                return result;
            }

            // A second helper is opened by card id. This also reassigns username, which is not
            // used after this point.
            using (DbHelper db = AppUtils.CreateWxPubliceDbHelperFormCardId(cardid, out username))
            {
                cmdtext = "UPDATE dbo.VIPCards SET wxopenid=@openid , wxcardid =@wxcardid,wxcardcode=@wxcardcode WHERE CardID=@vipcardid";
                db.AddParameter("@openid", openid);
                db.AddParameter("@wxcardid", cardid);
                db.AddParameter("@wxcardcode", cdr.code);
                db.AddParameter("@vipcardid", vipcardid);
                db.ExecuteScalerSQL(cmdtext);

                // Success is reported only after WeChat activation and the local UPDATE have both
                // run.
                result["result"] = 0;
                result["msg"] = string.Format("您的会员卡号：{0},绑定成功！", cardNo);
                return result;
            }
        }

        /// <summary>
        /// Registers a new member card the same way as CreateVipCard, but without any WeChat card
        /// step: it only links the new card row to the openid. The account is chosen by user name
        /// instead of by WeChat card id.
        /// </summary>
        public static IHashObject Create(string openid,string username, string name, string mobile, string cardno, string cardtype)
        {
            IHashObject result = new HashObject();
            IHashObject created = new HashObject();
            string userName_ = string.Empty;
            string cardNo = string.Empty;
            string vipcardid = string.Empty;
            string cmdtext;
            DateTime dt = DateTime.Now;
            string handoutdate = dt.ToShortDateString();
            string validdate = dt.AddDays(365).ToShortDateString();
            //调用接口
            using (var db = AppUtils.CreateWxPubliceDbHelperFormUserName(username, out userName_))
            {
                IHashObject model = new HashObject();
                model["name"] = name;
                model["mobile"] = mobile;
                model["openid"] = openid;
                model["handoutdate"] = handoutdate;
                model["validdate"] = validdate;
                // Creation goes through the same AppUtils call and model fields as CreateVipCard,
                // so the same result codes apply.
                created = AppUtils.CreateVipCard(model, db);

            }
            var reCode = created.GetValue<int>("result", 0);
            string remsg = "";
            switch (reCode)
            {
                case -1:
                    remsg = "已存在相同的卡号，请重新输入！";
                    break;
                case -2:
                    remsg = "卡类型不存在，请重新选择！";
                    break;
                case -6:
                    remsg = "该卡对应的卡类型不是储值卡，不能录入期初储值，请修改！";
                    break;
                case -7:
                    remsg = "系统已经开账，不能录入或修改期初储值！";
                    break;
                case -8:
                    remsg = "该卡是储值卡，不能把卡类型修改成非储值卡的卡类型！";
                    break;
                case -9:
                    remsg = "适用门店不存在或已被删除！";
                    break;

            }
            if (reCode != 0)
            {
                result["result"] = reCode;
                result["msg"] = remsg;
                
                return result;
            }
            cardNo = created.GetValue<string>("@cardno", "");
            vipcardid = created.GetValue<string>("@vipcardid", "");

            using (var db = AppUtils.CreateWxPubliceDbHelperFormUserName(username, out userName_))
            {
                // Only wxopenid is set. wxcardid and wxcardcode stay as the creation left them, so
                // AutoBind can later activate a WeChat card for this member.
                cmdtext = "UPDATE dbo.VIPCards SET wxopenid=@openid WHERE CardID=@vipcardid";
                db.AddParameter("@openid", openid);
                db.AddParameter("@vipcardid", vipcardid);
                db.ExecuteScalerSQL(cmdtext);

                result["result"] = 0;
                result["msg"] = string.Format("您的会员卡号：{0},注册成功！", cardNo);
                return result;
            }
        }

        /// <summary>
        /// 绑定会员卡
        /// </summary>
        /// <param name="openid"></param>
        /// <param name="name"></param>
        /// <param name="mobile"></param>
        /// <param name="cardno"></param>
        /// <param name="cardid"></param>
        /// <param name="encryptcode"></param>
        /// <param name="cardtype"></param>
        /// <returns></returns>
        public static IHashObject BindVipCard(string openid, string name, string mobile, string cardno, string cardid, string encryptcode, string cardtype)
        {
            IHashObject result = new HashObject();
            string username = string.Empty;
            string cmdtext = string.Empty;
            string qryCmd;
            // Either branch must match exactly one VIPCards row for binding to go ahead.
            if (cardtype == "oldinfo")//卡包注入会员卡 ，取微信原先录入的姓名电话进行匹配，绑定时会预先绑定微信openID到会员
            {
                qryCmd = @"SELECT * FROM dbo.VIPCards WHERE HolderName=@name AND HolderTel=@mobile";
            }
            else//直接菜单进入，取卡号匹配绑定
            {
                qryCmd = @"SELECT * FROM dbo.VIPCards WHERE CardNo=@cardno ";
            }

            using (var db = AppUtils.CreateWxPubliceDbHelperFormCardId(cardid, out username))
            {
                if (cardtype == "oldinfo")
                {
                    db.AddParameter("@name", name);
                    db.AddParameter("@mobile", mobile);
                }
                else
                {
                    db.AddParameter("@cardno", cardno);
                }
                var list = db.Select(qryCmd);
                // Result codes run from -1 to -7 as the checks below fail in order. Any failure
                // returns before WeChat is called or the row is changed.
                if (list.Count == 0)
                {
                    result["result"] = -1;
                    result["msg"] = string.Format("未找到相关会员卡,请与联系商家！");
                    return result;
                }
                else if (list.Count > 1)
                {
                    result["result"] = -2;
                    result["msg"] = string.Format("该信息有多条会员卡记录,请与商家联系！");
                    return result;
                }
                string openId_base = list[0].GetValue<string>("wxopenid", string.Empty);
                // A row that already has a wxopenid is refused, so a card is never re-linked to a
                // second WeChat user.
                if (!string.IsNullOrEmpty(openId_base))
                {
                    result["result"] = -3;
                    result["msg"] = string.Format("该会员卡已绑定微信号，请勿重复绑定！");
                    return result;
                }
                string cardNo_base = list[0].GetValue<string>("cardno", string.Empty);

                string cardId_base = list[0].GetValue<string>("cardid", string.Empty);
                // The card's own handout and valid dates are read as strings here. They are parsed
                // again below to build the activation timestamps.
                string cardHandOutDate_base = list[0].GetValue<string>("handoutdate", string.Empty);
                string cardvalidDate_base = list[0].GetValue<string>("validdate", string.Empty);
                //根据卡的类型验证绑定
                cmdtext += " SELECT  DISTINCT  wt.CardID FROM    dbo.VIPCards vc ";
                cmdtext += " LEFT JOIN dbo.VIPCardTypes vt ON vc.CardTypeID = vt.CardTypeID ";
                cmdtext += " INNER JOIN dbo.WxPublicCardBind wt ON vt.CardTypeID = wt.CardTypeID WHERE   vc.CardID =  @basecardid ";
                db.AddParameter("@basecardid", cardId_base);
                var list1 = db.Select(cmdtext);
                // Only the number of bound WeChat cards is checked: it must be exactly one. The
                // CardID found is not compared with the cardid argument.
                if (list1.Count == 0)
                {
                    result["result"] = -4;
                    result["msg"] = string.Format("您的会员卡类型未绑定微信会员卡,请与商家联系！");
                    return result;
                }
                else if (list1.Count > 1)
                {
                    result["result"] = -5;
                    result["msg"] = string.Format("您的会员卡类型绑定多个微信会员卡,请与商家联系！");
                    return result;
                }

                //绑定会员卡
                CardDecryptResultJson cdr = CardApi.CardDecrypt(username, RequestUtility.UrlDecode(encryptcode), 10000);
                
                if (cdr.errcode != ReturnCode.请求成功)
                {
                    result["result"] = -6;
                    result["msg"] = string.Format("您的会员卡号绑定失败，原因：Code解析失败，{0}！", cdr.errmsg);
                    return result;
                }

                // Activation uses the existing card number and the card's stored dates, not new
                // ones. The end time is one hour past midnight of the stored valid date.
                var activateIf = CardApi.MemberCardActivate(username, cardNo_base, cdr.code, cardid, new DateTimeOffset(Convert.ToDateTime(cardHandOutDate_base)).ToUnixTimeSeconds().ToString(), new DateTimeOffset(Convert.ToDateTime(cardvalidDate_base).AddHours(1)).ToUnixTimeSeconds().ToString(), null, null, null, null, null, 10000);
                if (activateIf.errcode == ReturnCode.请求成功)
                {

                    // This UPDATE targets the row found above by its CardID. It runs on the same
                    // helper, with parameter names not used by the earlier queries.
                    cmdtext = "UPDATE dbo.VIPCards SET wxopenid=@openid , wxcardid =@wxcardid,wxcardcode=@wxcardcode WHERE CardID=@bindcardid";
                    db.AddParameter("@openid", openid);
                    db.AddParameter("@wxcardid", cardid);
                    db.AddParameter("@wxcardcode", cdr.code);
                    db.AddParameter("@bindcardid", cardId_base);
                    db.ExecuteScalerSQL(cmdtext);

                    result["result"] = 0;
                    result["msg"] = string.Format("您的会员卡号：{0},绑定成功！", cardNo_base);
                }
                else
                {
                    // When activation fails, the local row stays unlinked and the WeChat error
                    // message is passed back.
                    result["result"] = -7;
                    result["msg"] = string.Format("会员卡绑定失败,原因：{0}！", activateIf.errmsg);
                }

                return result;
            }
            
        }

        /// <summary>
        /// 会员绑定（在卡包中注册的会员）
        /// </summary>
        /// <param name="openid"></param>
        /// <param name="username"></param>
        /// <param name="name"></param>
        /// <param name="mobile"></param>
        /// <param name="cardno"></param>
        /// <param name="cardtype"></param>
        /// <returns></returns>
        public static IHashObject Bind(string openid, string username, string name, string mobile, string cardno, string cardtype)
        {
            IHashObject result = new HashObject();
            string userName_= string.Empty;
            string qryCmd;
            string cmdtext;
            // Matches the member by name and phone when cardtype is "oldinfo", otherwise by card
            // number. This is the same rule BindVipCard uses.
            if (cardtype == "oldinfo")//卡包注入会员卡 ，取微信原先录入的姓名电话进行匹配，绑定时会预先绑定微信openID到会员
            {
                qryCmd = @"SELECT * FROM dbo.VIPCards WHERE HolderName=@name AND HolderTel=@mobile";
            }
            else//直接菜单进入，取卡号匹配绑定
            {
                qryCmd = @"SELECT * FROM dbo.VIPCards WHERE CardNo=@cardno ";
            }

            // Unlike BindVipCard, there is no card-type check and no WeChat call. After the
            // uniqueness and not-yet-bound checks, only wxopenid is written.
            using (var db = AppUtils.CreateWxPubliceDbHelperFormUserName(username, out userName_))
            {
                if (cardtype == "oldinfo")
                {
                    db.AddParameter("@name", name);
                    db.AddParameter("@mobile", mobile);
                }
                else
                {
                    db.AddParameter("@cardno", cardno);
                }
                var list = db.Select(qryCmd);
                if (list.Count == 0)
                {
                    // Codes -1 to -3 carry the same meaning as in BindVipCard: no match, several
                    // matches, already bound.
                    result["result"] = -1;
                    result["msg"] = string.Format("未找到相关会员,请与联系商家！");
                    return result;
                }
                else if (list.Count > 1)
                {
                    result["result"] = -2;
                    result["msg"] = string.Format("该信息有多条会员记录,请与商家联系！");
                    return result;
                }
                string openId_base = list[0].GetValue<string>("wxopenid", string.Empty);
                if (!string.IsNullOrEmpty(openId_base))
                {
                    result["result"] = -3;
                    result["msg"] = string.Format("该会员已绑定微信号，请勿重复绑定！");
                    return result;
                }
                string cardNo_base = list[0].GetValue<string>("cardno", string.Empty);
                string cardId_base = list[0].GetValue<string>("cardid", string.Empty);
                cmdtext = "UPDATE dbo.VIPCards SET wxopenid=@openid WHERE CardID=@cardid";
                db.AddParameter("@openid", openid);
                db.AddParameter("@cardid", cardId_base);
                db.ExecuteScalerSQL(cmdtext);

                result["result"] = 0;
                result["msg"] = string.Format("您的会员号：{0},绑定成功！", cardNo_base);
                return result;
            }
        }

        /// <summary>
        /// 获取会员绑定信息
        /// </summary>
        /// <param name="openid"></param>
        /// <param name="username"></param>
        /// <returns></returns>
        public static IHashObject GetInfo(string openid, string username)
        {
            //根据opeinid获取相应绑定信息,根据连接的username获取数据库信息并连接数据库，查询绑定信息
            //controller层根据返回码判断，返回相应的结果
            string userName_ = string.Empty;
            // The LEFT JOIN keeps members whose card type has no WeChat card bound, and ISNULL
            // turns their CardID into an empty string. If the type is bound to two WeChat cards,
            // one member yields two rows and falls into the several-records branch below.
            string qryCmd = @"SELECT v.CardNo,ISNULL(w.CardID,'') AS CardID ,v.HolderName,v.wxcardcode FROM dbo.VIPCards v LEFT JOIN dbo.WxPublicCardBind w ON w.CardTypeID = v.CardTypeID WHERE  wxopenid=@openid";
            IHashObject result = new HashObject();
            //获取当前登陆微信账号的公众平台的后台管理信息
            if (string.IsNullOrEmpty(username) || username=="null")
            {
                result["result"] = 0;
                result["isbinding"] = false;
                result["havecard"] = false;
                result["cardno"] = string.Empty;
                result["cardid"] = string.Empty;
                result["name"] = string.Empty;
                return result;
            }
            using (var mdb = AppUtils.CreateWxPubliceDbHelperFormUserName(username, out userName_))//发出请求的公众平台账户
            {
                mdb.AddParameter("@openid", openid);
                var list = mdb.Select(qryCmd);
                // Every branch returns "result" 0, so callers have to read "isbinding" to learn
                // the state. The several-records branch sets neither "isbinding" nor the card
                // fields, only "msg".
                if (list.Count == 0)
                {
                    result["result"] = 0;
                    result["isbinding"] = false;

                    result["cardno"] = string.Empty;
                    result["cardid"] = string.Empty;
                    result["name"] = string.Empty;
                }
                else if (list.Count > 1)
                {
                    result["result"] = 0;
                    result["msg"] = string.Format("该信息有多条会员卡记录,请与商家联系！");
                }
                else if (list.Count == 1)
                {
                    result["result"] = 0;
                    result["isbinding"] = true;

                    result["cardno"] = list[0].GetValue<string>("cardno", string.Empty);
                    result["cardid"] = list[0].GetValue<string>("cardid", string.Empty);
                    result["name"] = list[0].GetValue<string>("holdername", string.Empty);
                    // "wxcardcode" is returned only for a bound member. An empty value means the
                    // member is linked by openid but has no activated WeChat card.
                    result["wxcardcode"] = list[0].GetValue<string>("wxcardcode", string.Empty);
                }

                return result;

            }

        }

        /// <summary>
        /// 获取微信jsapi配置信息
        /// </summary>
        /// <param name="username"></param>
        /// <param name="url"></param>
        /// <returns></returns>
        public static IHashObject GetJsConfig(string username,string url)
        {
            IHashObject result = new HashObject();
            // The app id and secret are read from the master database by account user name, and
            // exactly one row must match.
            string qryCmd = @"SELECT * FROM dbo.WxPublicDB WHERE username =@username";
            using (var db = AppUtils.CreateMasterDbHelper())
            {
                db.AddParameter("@username", username);
                var model = db.Select(qryCmd);
                if (model.Count == 0)
                {
                    result["result"] = -1;
                    result["msg"] = string.Format("未找到账套绑定信息,联系商家处理！");
                }
                else if (model.Count > 1)
                {
                    result["result"] = -2;
                    result["msg"] = string.Format("该微信公众号号绑定多账套，联系商家处理！");
                }
                else if (model.Count == 1)
                {
                    var list = model[0];
                    string appid = list.GetValue<string>("appid", string.Empty);
                    string secret = list.GetValue<string>("appsecret", string.Empty);

                    // The SDK signs the given page url with the account's JS-SDK ticket. The url
                    // must be the page that will call wx.config, because the signature covers it.
                    var sign = Senparc.Weixin.MP.Helpers.JSSDKHelper.GetJsSdkUiPackage(appid, secret, url);

                    result["result"] = 0;
                    // Only the values the page needs for wx.config are returned. The secret itself
                    // is not included.
                    result["appid"] =  sign.AppId;    
                    result["timestamp"] = sign.Timestamp;
                    result["noncestr"] = sign.NonceStr;
                    result["signature"] = sign.Signature;

                }


            }

            return result;
        }

        //唤起会员卡方法
        public static IHashObject getMemberCard(string openid, string username)
        {
            IHashObject result = new HashObject();
            string userName_ = string.Empty;//后台管理信息
            using (var db = AppUtils.CreateWxPubliceDbHelperFormUserName(username, out userName_))
            {
                db.AddParameter("@openid", openid);
                // The WeChat card id comes from the binding of the member's card type. A member
                // whose type has no binding gets a null CardID, which GetValue turns into an empty
                // string.
                var model = db.Select("SELECT w.CardID FROM dbo.VIPCards c  LEFT JOIN dbo.WxPublicCardBind w ON w.CardTypeID = c.CardTypeID WHERE c.wxopenid = @openid");
                // Exactly one row is required. Both no bound member and a type bound to several
                // WeChat cards end in -1, which has no "msg".
                if (model.Count == 1)
                {
                    var cardid = model[0].GetValue<string>("cardid", string.Empty);
                    // A "wx_card" ticket is fetched for the account identifier. It is different
                    // from the JS-SDK ticket and is used to sign card extensions.
                    var ticketresult = Senparc.Weixin.MP.CommonAPIs.CommonApi.GetTicketByAccessToken(userName_, "wx_card");
                    if (ticketresult.errcode != ReturnCode.请求成功)
                    {
                        result["result"] = -2;
                        result["msg"] = ticketresult.errmsg;
                        return result;
                    }

                    var ticket = ticketresult.ticket;
                    var timestamp = Senparc.Weixin.MP.Helpers.JSSDKHelper.GetTimestamp();
                    var cardId =cardid;
                    var noncestr = Senparc.Weixin.MP.Helpers.JSSDKHelper.GetNoncestr();
                    // The card extension is signed with an empty code and an empty openid, so the
                    // signature covers only the ticket, timestamp, card id and nonce. The page has
                    // to send exactly these values back to WeChat.
                    var item = Senparc.Weixin.MP.Helpers.JSSDKHelper.GetcardExtSign(ticket, timestamp, cardId, noncestr, "", "");

                    result["timestamp"] =timestamp;
                    result["cardid"] =cardId;
                    result["noncestr"] = noncestr;
                    result["signature"] = item;
                    result["result"] = 0;

                    return result;
                }
                else
                {
                    result["result"] = -1;
                    return result;
                }

            }

        }
        //用户自动激活
        public static IHashObject AutoBind(string openid, string cardid, string encryptcode)
        {
            //判断是否已经是会员
            IHashObject result = new HashObject();
            string userName_ = string.Empty;
            using (var db = AppUtils.CreateWxPubliceDbHelperFormCardId(cardid, out userName_))
            {
                //领取会员卡和自动绑定为互斥，如果已经领取过会员卡，则自动绑定无效
                db.AddParameter("@openid", openid);
                var model = db.Select("SELECT * FROM VIPCards WHERE wxopenid =@openid");
                // Auto-activation needs exactly one card already linked to this openid, for
                // example one made by Create or Bind. Otherwise it returns -1 with no "msg".
                if (model.Count == 1)
                {
                    db.AddParameter("@codeopenid", openid);
                    // The code is re-read with its own query, under a new parameter name. An empty
                    // wxcardcode means no WeChat card has been activated for this member yet.
                    var cardResult = db.SelectFirstRow("SELECT  wxcardcode  FROM VIPCards WHERE wxopenid =@codeopenid");
                    var wxcardcode = cardResult.GetValue<string>("wxcardcode", string.Empty);
                    if (string.IsNullOrEmpty(wxcardcode))
                    {
                        //根据openid验证卡类型绑定
                        db.AddParameter("@typeopenid", openid);
                        // Only the first bound WeChat card id is compared with the cardid
                        // argument. If the type is bound to several, any later rows are ignored.
                        var list = db.Select(@"SELECT w.CardID FROM dbo.VIPCards c  LEFT JOIN dbo.WxPublicCardBind w ON w.CardTypeID = c.CardTypeID WHERE c.wxopenid = @typeopenid");
                        if (list.Count == 0)
                        {
                            result["msg"] = "您的会员卡类型，商户尚未绑定会员卡，请联系商家处理！";
                            result["result"] = -3;

                        }
                        else
                        {
                            var cardid_base = list[0].GetValue<string>("cardid", string.Empty);
                            // The card being activated has to be the one bound to the member's
                            // card type. A different card id gives -4 and no WeChat call is made.
                            if (cardid_base == cardid)
                            {
                                //微信公众平台进来的会员卡号已经存在
                                var cardNo_base = model[0].GetValue<string>("cardno", string.Empty);
                                var cardId_base = model[0].GetValue<string>("cardid", string.Empty);
                                var cardHandOutDate_base = model[0].GetValue<string>("handoutdate", string.Empty);
                                var cardvalidDate_base = model[0].GetValue<string>("validdate", string.Empty);

                                //绑定会员卡
                                CardDecryptResultJson cdr = CardApi.CardDecrypt(userName_, RequestUtility.UrlDecode(encryptcode), 10000);
                                if (cdr.errcode != ReturnCode.请求成功)
                                {
                                    result["msg"] = string.Format("您的会员卡号自动激活失败，原因：Code解析失败，{0}！", cdr.errmsg);
                                    result["result"] = -5;
                                    return result;
                                }
                                // Activation uses the member's existing card number and stored
                                // dates. The end time is one hour past midnight of the valid date,
                                // the same as in the other binding methods.
                                var activateIf = CardApi.MemberCardActivate(userName_, cardNo_base, cdr.code, cardid, new DateTimeOffset(Convert.ToDateTime(cardHandOutDate_base)).ToUnixTimeSeconds().ToString(), new DateTimeOffset(Convert.ToDateTime(cardvalidDate_base).AddHours(1)).ToUnixTimeSeconds().ToString(), null, null, null, null, null, 10000);
                                if (activateIf.errcode == ReturnCode.请求成功)
                                {
                                    // New parameter names keep these values apart from the
                                    // @openid, @codeopenid and @typeopenid already added on this
                                    // helper.
                                    db.AddParameter("@newopenid", openid);
                                    db.AddParameter("@wxcardid", cardid);
                                    db.AddParameter("@wxcardcode", cdr.code);
                                    db.AddParameter("@cardid", cardId_base);
                                    // The stored WeChat id and code are written only after WeChat
                                    // confirms activation. A failure leaves wxcardcode empty, so
                                    // the member can try again.
                                    db.ExecuteScalerSQL("UPDATE dbo.VIPCards SET wxopenid=@newopenid , wxcardid =@wxcardid,wxcardcode=@wxcardcode WHERE CardID=@cardid");
                                    result["msg"] = string.Format("您的会员卡号：{0},已成功自动绑定，请关闭页面或到卡包中查看！", cardNo_base);
                                    result["result"] = 0;
                                }
                                else
                                {
                                    result["msg"] = string.Format("会员卡自动激活失败,原因：{0}！", activateIf.errmsg);
                                    result["result"] = -6;
                                }

                            }
                            else
                            {
                                //卡号不匹配
                                result["msg"] = "您所激活的会员卡与您的会员卡类型不匹配，请联系商家处理！";
                                result["result"] = -4;
                            }
                        }


                    }
                    else
                    {
                        result["msg"] = "您已经领取过会员卡，无法再次激活！";
                        result["result"] = -2;
                    }

                }
                else
                {
                    result["result"] = -1;
                }
                return result;

            }
        }
        /// <summary>
        /// 解除绑定
        /// </summary>
        /// <returns></returns>
        public static IHashObject UnBingding(string openid, string username)
        {
            IHashObject result = new HashObject();
            string userName_ = string.Empty;
            using (var db = AppUtils.CreateWxPubliceDbHelperFormUserName(username, out userName_))
            {
                db.AddParameter("@openid", openid);
                var model = db.Select("SELECT * FROM VIPCards WHERE wxopenid =@openid");
                // Unbinding needs exactly one card linked to this openid. Zero or several both
                // return -1.
                if (model.Count == 1)
                {
                    var cardNo = model[0].GetValue<string>("cardno", string.Empty);
                    var wxcardcode = model[0].GetValue<string>("wxcardcode", string.Empty);
                    var wxcardid = model[0].GetValue<string>("wxcardid", string.Empty);
                    var cardId = model[0].GetValue<string>("cardid", string.Empty);
                    // The WeChat card is marked unavailable only when both the WeChat id and the
                    // code are stored. A member bound by openid alone skips straight to the
                    // database step.
                    if (!string.IsNullOrEmpty(wxcardcode) && !string.IsNullOrEmpty(wxcardid))
                    {
                        var wxResult = CardApi.CardUnavailable(userName_, wxcardcode, null, 10000);
                        //微信公众平台解绑
                        if (wxResult.errcode != ReturnCode.请求成功)
                        {
                            // A WeChat failure returns before the UPDATE, so the local link stays
                            // in place and the member can retry.
                            result["msg"] = string.Format("会员卡解绑失败,原因：{0}！", wxResult.errmsg);
                            result["result"] = -2;
                            return result;
                        }
                    }
                    //db解绑
                    var cmdtext = "UPDATE dbo.VIPCards SET wxopenid='' , wxcardid ='',wxcardcode='' WHERE CardID=@cardid";
                    db.AddParameter("@cardid", cardId);
                    db.ExecuteScalerSQL(cmdtext);

                    result["msg"] = string.Format("您的会员卡号：{0},解绑成功！", cardNo);
                    result["result"] = 0;
                }
                else
                {
                    result["msg"] = "未找到相关会员信息无法解绑！";
                    result["result"] = -1;
                }
                return result;
            }
        }


        /// <summary>
        /// Marks a WeChat card code unavailable through CardApi and returns 0 on success, or -1
        /// with the WeChat error message.
        /// </summary>
        public static IHashObject DelWxCard(string wxcardcode)
        {
            IHashObject result = new HashObject();
            // The account passed here is SysData.WxPulicAppID, not an account looked up from a
            // user name or card id.
            var wxResult = CardApi.CardUnavailable(SysData.WxPulicAppID, wxcardcode, null, 10000);
            //微信公众平台删除
            if (wxResult.errcode != ReturnCode.请求成功)
            {
                result["msg"] = string.Format("微信会员卡删除败,原因：{0}！", wxResult.errmsg);
                result["result"] = -1;
                return result;
            }
            result["result"] = 0;
            return result;
        }

        /// <summary>
        /// Returns the "Ip" value from hhsysdata in the master database. If the row is missing or
        /// its value is null, an empty string comes back.
        /// </summary>
        public static string GetIpAddress()
        {
            StringBuilder qryCmd = new StringBuilder();
            // ISNULL turns a null SubValue into an empty string, so a row that exists but holds
            // null also returns "".
            qryCmd.AppendLine(" SELECT ISNULL(SubValue,'') AS ip FROM dbo.hhsysdata WHERE SubName='Ip' ");
            using (DbHelper db = AppUtils.CreateMasterDbHelper())
            {
                IHashObject objIp = db.SelectFirstRow(qryCmd.ToString());
                if (objIp == null)
                {
                    // With no matching row, a one-field hash holding an empty "ip" is built. This
                    // lets the single GetValue call below serve both the found and the missing
                    // cases.
                    objIp = new HashObject(new string[] { "ip" }, new object[] { string.Empty });
                }
                return objIp.GetValue<string>("ip", string.Empty);
            }
        }
    }
}
