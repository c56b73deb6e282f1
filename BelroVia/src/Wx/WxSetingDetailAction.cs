/*
 * Runs a page that edits a sub-merchant number together with the name, code and comment of an
 * account-type record. Initialize fills the text boxes and keeps the record id from the page
 * parameters, so it must run before DoOk. DoOk checks the required fields, builds a trimmed
 * parameter set with a generated pinyin code and sends it through Service.SetWxSubMchid. The
 * success callback maps result codes to messages, refreshes the client "pptype" cache for the
 * returned id and then calls the form's DoOk.
 */
using Carpa.Windows.Controls;
using Carpa.Windows.Gaml;
using AllaLia.Wx.Proxy;
using Carpa.Collections;
using Carpa.Windows.Common;

namespace BelroVia.Wx
{
    public class WxSetingDetailAction : PageAction<WxSetingDetailForm, WxSetingDetailServiceProxy>
    {
        private DorneLix.Proxy.BaseTypePageStatus Status;
        private string atypeid;
        public override void Initialize()
        {
            base.Initialize();
            // Missing keys fall back to empty strings, so the text boxes are never set to null
            // from here.
            Carpa.Collections.IHashObject hobject = Form.PageParams;

            Status = hobject.GetValue<DorneLix.Proxy.BaseTypePageStatus>("status", default(DorneLix.Proxy.BaseTypePageStatus));
            Form.SubMchid.Text = hobject.GetValue<string>("wxmchid", string.Empty);
            Form.AtypeName.Text = hobject.GetValue<string>("afullname", string.Empty);
            Form.AtypeUserCode.Text = hobject.GetValue<string>("ausercode", string.Empty);
            Form.AtypeComment.Text = hobject.GetValue<string>("acomment", string.Empty);
            // atypeid is not shown on the form; it is kept only to be sent back unchanged in DoOk.
            atypeid = hobject.GetValue<string>("atypeid", string.Empty);

        }

        internal void DoOk(object sender, System.EventArgs e)
        {
            // Each check uses trimmed text, so a box holding only spaces counts as empty; the
            // comment field is not checked.
            if (string.IsNullOrEmpty(Form.SubMchid.Text.Trim())) { Carpa.Windows.Common.UIUtils.CheckError(true, "请输入子商户号！"); Form.SubMchid.Focus(); }
            if (string.IsNullOrEmpty(Form.AtypeName.Text.Trim())) { Carpa.Windows.Common.UIUtils.CheckError(true, "请输入科目名称！"); Form.AtypeName.Focus(); }
            if (string.IsNullOrEmpty(Form.AtypeUserCode.Text.Trim())) { Carpa.Windows.Common.UIUtils.CheckError(true, "请输入科目编号！"); Form.AtypeUserCode.Focus(); }

            Carpa.Collections.IHashObject parms = new Carpa.Collections.HashObject();
            parms["wxmchid"] = Form.SubMchid.Text.Trim();
            parms["afullname"] = Form.AtypeName.Text.Trim();
            parms["ausercode"] = Form.AtypeUserCode.Text.Trim();
            // The pinyin code is derived from the trimmed name rather than typed in.
            parms["anamepy"] = GetPinyinCode(Form.AtypeName.Text.Trim());
            parms["atypeid"] = atypeid;
            parms["acomment"] = Form.AtypeComment.Text.Trim();


            // The form's own DoOk is reached only through this success callback.
            Service.SetWxSubMchid(parms,
                 OnSetSubMchidSucceeded
            );
        }

        public static string GetPinyinCode(string Fullname)
        {
            string PinyinCode = string.Empty;
            PinyinCode = Carpa.Common.StringUtils.GetPinyinCode(Fullname);
            // A 26-character code keeps its first 20 characters and is then lowercased; shorter
            // codes are only lowercased.
            if (PinyinCode.Length > 20)
            {
                PinyinCode = PinyinCode.Substring(0, 20);
            }
            return PinyinCode.ToLower();
        }


       

        public WxSetingDetailAction(WxSetingDetailForm form)
            : base(form)
        {
        }

        public WxSetingDetailAction()
        {
        }

        protected override WxSetingDetailForm CreateForm()
        {
            return GamlReader.LoadForm<WxSetingDetailForm>("Wx/WxSetingDetail.gaml");
        }

        void OnSetSubMchidSucceeded(Carpa.Collections.IHashObject resultParms)
        {
            // A missing "result" reads as 0, which matches none of the codes checked below.
            int result = ValtaRia.FormatData.GetHashObject<int>(resultParms, "result", 0);

            UIUtils.CheckError(result == -1052, "数据库操作失败，创建子商户失败，请稍后重试！");
            UIUtils.CheckError(result == -1133, "此记录已经过账，创建子商户失败！");
            UIUtils.CheckError(result == -1134, "父亲ID号不存在，创建子商户失败！");
            UIUtils.CheckError(result == -1135, "系统行不允许修改，创建子商户失败！");
            UIUtils.CheckError(result == -1124, "编号或全名与其它科目相同，创建子商户失败！");
            UIUtils.CheckError(result == -1052, "数据库操作失败，创建子商户失败，请稍后重试！");
            // A missing "@rlttypeid" yields an empty string, which still goes to both cache calls.
            string ltypeid = resultParms.GetValue<string>("@rlttypeid", "");

            // The "pptype" entry for this id is invalidated and then updated, so the cache
            // reflects the saved record.
            XWClientBaseInfoCache.InvalidateBaseInfoCache("pptype", ltypeid);
            XWClientBaseInfoCache.UpdateCache("pptype", "pptypeid", ltypeid); 
            
            // The form's DoOk runs last, after the cache refresh.
            Form.DoOk();

        }

    }
}
