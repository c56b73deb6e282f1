/*
 * Configures a query-input page from an InputMode passed in the page parameters, then turns the
 * user's entries into a key/value result. Initialize reads the mode, applies per-unit mode names,
 * shows or hides each selector, date field and bill-type group, and then applies system-wide flags
 * and the tag override. DoOK later validates the dates, sends the save request to the service, and
 * fills the public result map with the visible selectors' ids, names and labels, date texts and
 * bill-type codes. The private mode field is shared by every step, so it must be set before any of
 * them run.
 */
using System;
using System.Windows;
using Carpa.Windows;
using Carpa.Windows.Common;
using Carpa.Windows.Controls;
using Carpa.Net;
using Carpa.Collections;
using ValtaRia;
using AllaLia.Input.Proxy;
using Carpa.Exceptions;
using BelroVia.Common;
using Carpa.Windows.Controls.DorneLix;

namespace BelroVia.Input {

    /// <summary>
    /// Page action bound to InputBasePageForm and InputBasePageServiceProxy; the caller reads its
    /// outcome from the public result map after DoOK.
    /// </summary>
    public class InputBasePageAction : PageAction<InputBasePageForm, InputBasePageServiceProxy> {

        /// <summary>
        /// Output map filled by DoOK. It is created once per action and never cleared, so a second
        /// DoOK call overwrites the keys it writes again and leaves any others in place.
        /// </summary>
        public IHashObject result = new HashObject();

        public InputBasePageAction(InputBasePageForm form)
            : base(form) { }

        public InputBasePageAction() : base() { }

        /// <summary>
        /// Builds the form from the GAML layout file; every control reached through Form below
        /// comes from this load.
        /// </summary>
        protected override InputBasePageForm CreateForm() {
            return Carpa.Windows.Gaml.GamlReader.LoadForm<InputBasePageForm>("Input/InputBasePage.gaml");
        }

        /// <summary>
        /// Set once in Initialize from the "mode" page parameter and read by every later method.
        /// Code in CheckModeName and CreatePage dereferences it directly, so a page opened without
        /// this parameter cannot initialise.
        /// </summary>
        private InputMode mode;

        public override void Initialize() {
            base.Initialize();
            // The mode must be read first because CheckModeName, CreatePage and TagHandle all
            // dereference it.
            mode = PageParams.GetValue<InputMode>("mode", null);
            // Mode names are applied before CreatePage sets visibility, but SetModeName checks the
            // unit list itself, so the order of these two calls does not change which controls get
            // a mode name.
            CheckModeName();
            CreatePage();
            // Runs after CreatePage, so in finance builds both borrow options end up hidden and
            // unchecked whatever the layout set. DoOK then writes -1 for fourthVchType in both Buy
            // and Sale mode.
            if (SysData.FINANCE) {
                Form.BillBorrowBuy.IsVisible = false;
                Form.BillBorrowBuy.IsChecked = false;
                Form.BillBorrowSale.IsVisible = false;
                Form.BillBorrowSale.IsChecked = false;
            }
            // Called last, so its Ptype mode name replaces any "Ptype" entry applied earlier by
            // CheckModeName.
            TagHandle();
        }

        /// <summary>
        /// Applies fixed control settings for a known tag; an empty or unrecognised tag changes
        /// nothing.
        /// </summary>
        private void TagHandle() {
            if (String.IsNullOrEmpty(mode.Tag)) return;
            // Only this one tag value has an effect, and it sets the Ptype selector's mode name to
            // a fixed value.
            if (mode.Tag == "TBom_PtypeStat") {
                Form.Ptype.ModeName = "pnoserver";
            }
        }

        /// <summary>
        /// Walks the mode's ModeName map and hands each key/value pair to SetModeName; an empty map
        /// returns at once.
        /// </summary>
        private void CheckModeName() {
            if (mode.ModeName.Count == 0) return;
            foreach (string key in mode.ModeName.Keys) {
                SetModeName(key, mode.ModeName.GetValue<string>(key));
            }
        }

        /// <summary>
        /// Maps a ModeName key to the matching selector. The name is applied only when the value is
        /// non-empty and the mode's unit list includes that selector. Unknown keys, and keys for
        /// units not in the list, are ignored. For example, "Ktype2" with a value is ignored unless
        /// InputUnit.Ktype2 is among the units.
        /// </summary>
        private void SetModeName(string s, string modename) {
            if (String.IsNullOrEmpty(modename)) return;
            switch (s) {
                case "Vchtype":
                    if (mode.Units.Contains(InputUnit.Vchtype)) {
                        Form.Vtype.ModeName = modename;
                    }
                    break;
                case "ZCtype":
                    if (mode.Units.Contains(InputUnit.ZCtype)) {
                        Form.ZCtype.ModeName = modename;
                    }
                    break;
                case "Ptype":
                    if (mode.Units.Contains(InputUnit.Ptype)) {
                        Form.Ptype.ModeName = modename;
                    }
                    break;
                case "Btype":
                    if (mode.Units.Contains(InputUnit.Btype)) {
                        Form.Btype.ModeName = modename;
                    }
                    break;
                case "Etype":
                    if (mode.Units.Contains(InputUnit.Etype)) {
                        Form.Etype.ModeName = modename;
                    }
                    break;
                case "Dtype":
                    if (mode.Units.Contains(InputUnit.Dtype)) {
                        Form.Dtype.ModeName = modename;
                    }
                    break;
                case "Ktype":
                    if (mode.Units.Contains(InputUnit.Ktype)) {
                        Form.Ktype.ModeName = modename;
                    }
                    break;
                case "Ktype2":
                    if (mode.Units.Contains(InputUnit.Ktype2)) {
                        Form.Ktype2.ModeName = modename;
                    }
                    break;
                case "Rtype":
                    if (mode.Units.Contains(InputUnit.Rtype)) {
                        Form.Rtype.ModeName = modename;
                    }
                    break;
                case "Atype":
                    if (mode.Units.Contains(InputUnit.Atype)) {
                        Form.Atype.ModeName = modename;
                    }
                    break;
                case "LXtype":
                    if (mode.Units.Contains(InputUnit.LXtype)) {
                        Form.LXtype.ModeName = modename;
                    }
                    break;
                case "PPtype":
                    if (mode.Units.Contains(InputUnit.PPtype)) {
                        Form.PPtype.ModeName = modename;
                    }
                    break;
                case "SLtype":
                    if (mode.Units.Contains(InputUnit.SLtype)) {
                        Form.SLtype.ModeName = modename;
                    } break;
            }
        }

        /// <summary>
        /// Shapes the form from the mode: one visibility switch per selector unit, one bill group
        /// per BillMode, date fields per DataMode, label overrides, and then adjustments driven by
        /// SysData. DoOK relies on these visibility states to decide which keys to write.
        /// </summary>
        public void CreatePage() {
            // The whole selector panel is hidden when the mode lists no units; DoOK skips all
            // selector keys in that case too.
            Form.BaseTypePanel.IsVisible = !(mode.Units.Count == 0);
            Form.Vtype.IsVisible = mode.Units.Contains(InputUnit.Vchtype);
            Form.ZCtype.IsVisible = mode.Units.Contains(InputUnit.ZCtype);
            Form.Ptype.IsVisible = mode.Units.Contains(InputUnit.Ptype);
            Form.Btype.IsVisible = mode.Units.Contains(InputUnit.Btype);
            Form.Etype.IsVisible = mode.Units.Contains(InputUnit.Etype);
            Form.Dtype.IsVisible = mode.Units.Contains(InputUnit.Dtype);
            Form.Ktype.IsVisible = mode.Units.Contains(InputUnit.Ktype);
            Form.Ktype2.IsVisible = mode.Units.Contains(InputUnit.Ktype2);
            Form.Atype.IsVisible = mode.Units.Contains(InputUnit.Atype);
            Form.Rtype.IsVisible = mode.Units.Contains(InputUnit.Rtype);
            Form.LXtype.IsVisible = mode.Units.Contains(InputUnit.LXtype);
            Form.PPtype.IsVisible = mode.Units.Contains(InputUnit.PPtype);
            Form.SLtype.IsVisible = mode.Units.Contains(InputUnit.SLtype);
            Form.AllocationStatus.IsVisible = mode.Units.Contains(InputUnit.AllocationStatus);
            Form.GiftStatus.IsVisible = mode.Units.Contains(InputUnit.GiftStatus);
            Form.IsPosting.IsVisible = mode.Units.Contains(InputUnit.IsPosting);
            // Only the bill group that matches BillMode is shown. Any other BillMode value leaves
            // all three groups hidden.
            Form.ChoseBuyBill.IsVisible = mode.BillMode == InputBillMode.Buy;
            Form.ChoseSaleBill.IsVisible = mode.BillMode == InputBillMode.Sale;
            Form.ChoseStockBill.IsVisible = mode.BillMode == InputBillMode.Stock;
            if (mode.BillMode == InputBillMode.None) {
                Form.ChoseSaleBill.IsVisible = Form.ChoseStockBill.IsVisible = Form.ChoseBuyBill.IsVisible = false;
            }
            // DataMode decides which date fields are visible. DoOK's date checks and date keys
            // follow the same visibility and mode values.
            switch (mode.DataMode) {
                case InputDataMode.None:
                    Form.DataPanel.IsVisible = false;
                    break;
                case InputDataMode.AllData:
                    Form.DataPanel.IsVisible = true;
                    Form.BeginDate.IsVisible = true;
                    Form.EndDate.IsVisible = true;
                    Form.SaveData.IsVisible = true;
                    break;
                // OnlyStar shows only the begin date. The end-date checks in DoOK then pass,
                // because each is gated on EndDate.IsVisible, and only "begindate" is written.
                case InputDataMode.OnlyStar:
                    Form.DataPanel.IsVisible = true;
                    Form.BeginDate.IsVisible = true;
                    Form.EndDate.IsVisible = false;
                    Form.SaveData.IsVisible = true;
                    break;
            }
            // Fixed label overrides chosen by mode.Other. The CaptionName entries below run
            // afterwards, so they win. For example, with Other "cuxiao" and a KTypeName entry, the
            // Ktype label ends up as the KTypeName value.
            if (mode.Other == "PRICE_VCHTYPE") {
                Form.Ktype.Label = "出库仓库";
                Form.Ktype2.Label = "入库仓库";
            }
            if (mode.Other == "cuxiao") {
                Form.Btype.Label = "适用客户";
                Form.Ktype.Label = "适用仓库";
            }
            if (mode.Other == "UpManagement" || mode.Other == "UpManagement2") {
                Form.Etype.Label = "制定人";
            }
            if (mode.Other == "GIFT_MANAGE") {
                Form.Ptype.Label = "礼品名称";
            }
            // Each recognised CaptionName key relabels one control, and keys that are absent leave
            // the current label alone. DoOK copies the label into the result only for Vtype,
            // Ktype2, Atype, Rtype, LXtype, PPtype and SLtype. The other selectors write fixed
            // label text, so a relabel of those shows on screen only.
            if (mode.CaptionName.Count > 0) {
                if (mode.CaptionName.ContainsKey("DateCaption")) {
                    Form.BeginDate.Label = mode.CaptionName.GetValue<string>("DateCaption");
                }
                if (mode.CaptionName.ContainsKey("ZCTypeName")) {
                    Form.ZCtype.Label = mode.CaptionName.GetValue<string>("ZCTypeName");
                }
                if (mode.CaptionName.ContainsKey("PTypeName")) {
                    Form.Ptype.Label = mode.CaptionName.GetValue<string>("PTypeName");
                }
                if (mode.CaptionName.ContainsKey("BTypeName")) {
                    Form.Btype.Label = mode.CaptionName.GetValue<string>("BTypeName");
                }
                if (mode.CaptionName.ContainsKey("RTypeName")) {
                    Form.Rtype.Label = mode.CaptionName.GetValue<string>("RTypeName");
                }
                if (mode.CaptionName.ContainsKey("ETypeName")) {
                    Form.Etype.Label = mode.CaptionName.GetValue<string>("ETypeName");
                }
                if (mode.CaptionName.ContainsKey("DTypeName")) {
                    Form.Dtype.Label = mode.CaptionName.GetValue<string>("DTypeName");
                }
                if (mode.CaptionName.ContainsKey("KTypeName")) {
                    Form.Ktype.Label = mode.CaptionName.GetValue<string>("KTypeName");
                }
                if (mode.CaptionName.ContainsKey("KTypeName2")) {
                    Form.Ktype2.Label = mode.CaptionName.GetValue<string>("KTypeName2");
                }
                if (mode.CaptionName.ContainsKey("DateGroupName")) {
                    Form.DataPanel.Caption = mode.CaptionName.GetValue<string>("DateGroupName");
                }
            }
            // Mirrors the panel rule above: with no units, the leading spacer is hidden as well.
            if (mode.Units.Count == 0) {
                Form.FirstSpace.IsVisible = false;
            }
            // For these trade values the suite-sale option is hidden and unchecked, so in Sale
            // mode DoOK writes -1 for sixVchType.
            if (SysData.Product_Trade == 1
                || SysData.Product_Trade == 2
                || SysData.Product_Trade == 3) {
                Form.BillSuiteSale.IsVisible = false;
                Form.BillSuiteSale.IsChecked = false;
            }
            // MenType 1 shows and pre-checks both JMD buy options, and MenType 2 does the same for
            // both JMD sale options. Any other value leaves them as the layout set them. With
            // MenType 1 in Buy mode and no user change, DoOK writes 186 and 187 for sixVchType and
            // sevenVchType.
            if (SysData.MenType == 1) {
                Form.BillJMDBuy.IsVisible = true;
                Form.BillJMDBuy.IsChecked = true;
                Form.BillJMDBuyTH.IsVisible = true;
                Form.BillJMDBuyTH.IsChecked = true;
            } else if (SysData.MenType == 2) {
                Form.BillJMDSale.IsVisible = true;
                Form.BillJMDSale.IsChecked = true;
                Form.BillJMDSaleTH.IsVisible = true;
                Form.BillJMDSaleTH.IsChecked = true;
            }
        }

        /// <summary>
        /// Handler for confirming the page. It checks the dates, sends the save request, and then
        /// writes all outputs into result.
        /// </summary>
        public void DoOK(object sender, EventArgs e) {
            // Each date check applies only while that date field is visible, so hidden date fields
            // are never required.
            UIUtils.CheckError(Form.BeginDate.Date == null && Form.BeginDate.IsVisible, "请输入开始时间！");
            UIUtils.CheckError(Form.EndDate.Date == null && Form.EndDate.IsVisible, "请输入结束时间！");
            // The order check compares the dates only when both fields are visible, so it never
            // applies in OnlyStar mode.
            UIUtils.CheckError(Form.BeginDate.Date > Form.EndDate.Date && Form.BeginDate.IsVisible && Form.EndDate.IsVisible, "开始时间不能大于结束时间！");
            // Both date texts are sent even when a field is hidden. The two check boxes are passed
            // as 1 or 0, and the completion callback does nothing.
            Service.SavaData(Form.SaveData.IsChecked,UserInfo.UserID, Form.BeginDate.Text, Form.EndDate.Text, Form.QueryByJHDate.IsChecked ? 1 : 0, Form.IsAudit.IsChecked ? 1 : 0, () => { });
            // The label and DataMode are always written. The date keys depend on DataMode: AllData
            // writes both dates, OnlyStar writes only begindate, and None writes neither.
            result["lable"] = mode.Lable;
            result["datemode"] = mode.DataMode;
            if (mode.DataMode == InputDataMode.AllData) {
                result["begindate"] = Form.BeginDate.Text;
                result["enddate"] = Form.EndDate.Text;
            }
            if (mode.DataMode == InputDataMode.OnlyStar) {
                result["begindate"] = Form.BeginDate.Text;
            }
            // Each visible selector contributes three keys: an id, a full name and a label. A
            // selector left empty yields id "00000" and the fixed "all" caption for its kind. For
            // example, an empty visible Ptype gives ptypeid "00000" and the fixed pfullname
            // caption in the code.
            if (mode.Units.Count != 0) {
                if (Form.Vtype.IsVisible) {
                    result["vtypeid"] = String.IsNullOrEmpty(Form.Vtype.Value.ToString()) ? "00000" : Form.Vtype.Value.ToString();
                    result["vfullname"] = String.IsNullOrEmpty(Form.Vtype.Text) ? "全部单据" : Form.Vtype.Text;
                    result["vlable"] = Form.Vtype.Label;
                }
                if (Form.ZCtype.IsVisible) {
                    result["zctypeid"] = String.IsNullOrEmpty(Form.ZCtype.Value.ToString()) ? "00000" : Form.ZCtype.Value.ToString();
                    result["zcfullname"] = String.IsNullOrEmpty(Form.ZCtype.Text) ? "全部装车" : Form.ZCtype.Text;
                    // This label and those for Ptype, Btype, Etype, Dtype and Ktype are fixed
                    // text, not the control's current label.
                    result["zclable"] = "装车信息";
                }
                if (Form.Ptype.IsVisible) {
                    result["ptypeid"] = String.IsNullOrEmpty(Form.Ptype.Value.ToString()) ? "00000" : Form.Ptype.Value.ToString();
                    result["pfullname"] = String.IsNullOrEmpty(Form.Ptype.Text) ? "全部商品" : Form.Ptype.Text;
                    result["plable"] = "商    品";
                }
                if (Form.Btype.IsVisible) {
                    result["btypeid"] = String.IsNullOrEmpty(Form.Btype.Value.ToString()) ? "00000" : Form.Btype.Value.ToString();
                    result["bfullname"] = String.IsNullOrEmpty(Form.Btype.Text) ? "全部单位" : Form.Btype.Text;
                    result["blable"] = "往来单位";
                }
                if (Form.Etype.IsVisible) {
                    result["etypeid"] = String.IsNullOrEmpty(Form.Etype.Value.ToString()) ? "00000" : Form.Etype.Value.ToString();
                    result["efullname"] = String.IsNullOrEmpty(Form.Etype.Text) ? "全部职员" : Form.Etype.Text;
                    result["elable"] = "内部职员";
                }
                if (Form.Dtype.IsVisible) {
                    result["dtypeid"] = String.IsNullOrEmpty(Form.Dtype.Value.ToString()) ? "00000" : Form.Dtype.Value.ToString();
                    result["dfullname"] = String.IsNullOrEmpty(Form.Dtype.Text) ? "全部部门" : Form.Dtype.Text;
                    result["dlable"] = "部    门";
                }
                if (Form.Ktype.IsVisible) {
                    result["ktypeid"] = String.IsNullOrEmpty(Form.Ktype.Value.ToString()) ? "00000" : Form.Ktype.Value.ToString();
                    result["kfullname"] = String.IsNullOrEmpty(Form.Ktype.Text) ? "全部仓库" : Form.Ktype.Text;
                    result["klable"] = "仓    库";
                }
                if (Form.Ktype2.IsVisible) {
                    result["ktypeid2"] = String.IsNullOrEmpty(Form.Ktype2.Value.ToString()) ? "00000" : Form.Ktype2.Value.ToString();
                    result["kfullname2"] = String.IsNullOrEmpty(Form.Ktype2.Text) ? "全部仓库" : Form.Ktype2.Text;
                    // From Ktype2 onward the label key takes the control's current Label, so
                    // CaptionName and Other overrides reach the result.
                    result["klable2"] = Form.Ktype2.Label;
                }
                if (Form.Atype.IsVisible) {
                    result["atypeid"] = String.IsNullOrEmpty(Form.Atype.Value.ToString()) ? "00000" : Form.Atype.Value.ToString();
                    result["afullname"] = String.IsNullOrEmpty(Form.Atype.Text) ? "全部科目" : Form.Atype.Text;
                    result["alable"] = Form.Atype.Label;
                }
                if (Form.Rtype.IsVisible) {
                    result["rtypeid"] = String.IsNullOrEmpty(Form.Rtype.Value.ToString()) ? "00000" : Form.Rtype.Value.ToString();
                    result["rfullname"] = String.IsNullOrEmpty(Form.Rtype.Text) ? "全部地区" : Form.Rtype.Text;
                    result["rlable"] = Form.Rtype.Label;
                }
                if (Form.LXtype.IsVisible) {
                    result["lxtypeid"] = String.IsNullOrEmpty(Form.LXtype.Value.ToString()) ? "00000" : Form.LXtype.Value.ToString();
                    result["lxfullname"] = String.IsNullOrEmpty(Form.LXtype.Text) ? "全部类型" : Form.LXtype.Text;
                    result["lxlable"] = Form.LXtype.Label;
                }
                if (Form.PPtype.IsVisible) {
                    result["pptypeid"] = String.IsNullOrEmpty(Form.PPtype.Value.ToString()) ? "00000" : Form.PPtype.Value.ToString();
                    result["ppfullname"] = String.IsNullOrEmpty(Form.PPtype.Text) ? "全部品牌" : Form.PPtype.Text;
                    result["pplable"] = Form.PPtype.Label;
                }
                if (Form.SLtype.IsVisible) {
                    result["sltypeid"] = String.IsNullOrEmpty(Form.SLtype.Value.ToString()) ? "00000" : Form.SLtype.Value.ToString();
                    result["slfullname"] = String.IsNullOrEmpty(Form.SLtype.Text) ? "全部货位" : Form.SLtype.Text;
                    result["sllable"] = Form.SLtype.Label;
                }
                // The status lists report their selected index, the posting control reports its
                // Value, and each is written only when its control is visible.
                if (Form.AllocationStatus.IsVisible) {
                    result["allocationstatus"] = Form.AllocationStatus.SelectedIndex;
                }
                if (Form.GiftStatus.IsVisible) {
                    result["giftstatus"] = Form.GiftStatus.SelectedIndex;
                }
                if (Form.IsPosting.IsVisible) {
                    result["isposting"] = Form.IsPosting.Value;
                }
            }
            // Each bill check box maps to one fixed code, or -1 when unchecked. For example, in
            // Buy mode with only BillBuy checked, firstVchType is 34 and the other six keys are
            // -1. Buy writes seven keys, Sale eight and Stock four, and only the group that
            // matches BillMode is written.
            if (mode.BillMode == InputBillMode.Buy) {
                result["firstVchType"] = Form.BillBuy.IsChecked ? 34 : -1;
                result["secondVchType"] = Form.BillBuySale.IsChecked ? 6 : -1;
                result["thirdVchType"] = Form.BillBuySwitch.IsChecked ? 143 : -1;
                result["fourthVchType"] = Form.BillBorrowBuy.IsChecked ? 73 : -1;
                result["fifthVchType"] = Form.BillEntrustedBuy.IsChecked ? 28 : -1;
                result["sixVchType"] = Form.BillJMDBuyTH.IsChecked ? 186 : -1;
                result["sevenVchType"] = Form.BillJMDBuy.IsChecked ? 187 : -1;
            }
            // Sale mode is the only one that writes eightVchType.
            if (mode.BillMode == InputBillMode.Sale) {
                result["firstVchType"] = Form.BillSale.IsChecked ? 11 : -1;
                result["secondVchType"] = Form.BillSaleSale.IsChecked ? 45 : -1;
                result["thirdVchType"] = Form.BillSaleSwitch.IsChecked ? 142 : -1;
                result["fourthVchType"] = Form.BillBorrowSale.IsChecked ? 89 : -1;
                result["fifthVchType"] = Form.BillEntrustedSale.IsChecked ? 26 : -1;
                result["sixVchType"] = Form.BillSuiteSale.IsChecked ? 161 : -1;
                result["sevenVchType"] = Form.BillJMDSale.IsChecked ? 185 : -1;
                result["eightVchType"] = Form.BillJMDSaleTH.IsChecked ? 188 : -1;
            }
            // Stock mode writes keys first through fourth only; any later keys left from an
            // earlier call stay in result.
            if (mode.BillMode == InputBillMode.Stock) {
                result["firstVchType"] = Form.BillStockIn.IsChecked ? 163 : -1;
                result["secondVchType"] = Form.BillStockOut.IsChecked ? 164 : -1;
                result["thirdVchType"] = Form.BillStockAllot.IsChecked ? 165 : -1;
                result["fourthVchType"] = Form.BillStockIniAllot.IsChecked ? 166 : -1;
            }
            // These two flags are stored as booleans in result, while the save call above sent
            // them as 1 or 0.
            if (Form.QueryByJHDate.IsVisible) {
                result["isquertjhdate"] = Form.QueryByJHDate.IsChecked;
            }
            if (Form.IsAudit.IsVisible) {
                result["isaudit"] = Form.IsAudit.IsChecked;
            }
        }

    }

}
