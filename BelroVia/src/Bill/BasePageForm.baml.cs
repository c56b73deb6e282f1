/*
 * Binds the form's named controls to typed fields and connects a few of their events to a
 * GoodsBasePageAction. InitializeAction looks up each control through the base Form's GetControl,
 * passing a string name, and stores the result in the internal field of the same name, so any
 * class in the assembly can reach the controls directly. Once every lookup is done, it casts the
 * form's Action to GoodsBasePageAction and subscribes that object's handlers to closing, loading,
 * Enter presses in three number edits, three unnamed menu items and four unnamed buttons. Every
 * field stays null until InitializeAction has run.
 */
namespace BelroVia.Bill {
    
    
    /// <summary>
    /// GoodsBasePageForm
    /// </summary>
    public class GoodsBasePageForm : Carpa.Windows.Controls.Form {
        
        /// <summary>
        /// None of the fields below has an initializer, so each holds null until InitializeAction
        /// assigns it; any code that reads one before that method runs gets a
        /// NullReferenceException. Internal access lets any type in the same assembly read and
        /// drive these controls without going through the form. VchType through HightAuditFlag are
        /// HiddenField controls. Nothing in InitializeAction reads or writes their values; it only
        /// binds them.
        /// </summary>
        internal Carpa.Windows.Controls.HiddenField VchType;
        
        /// <summary>
        /// VchCode and VchType are separate fields bound to separate lookup strings. Changing the
        /// declared type of either means changing the generic argument of its GetControl call to
        /// match, or the assignment will not compile.
        /// </summary>
        internal Carpa.Windows.Controls.HiddenField VchCode;
        
        internal Carpa.Windows.Controls.HiddenField Draft;
        
        internal Carpa.Windows.Controls.HiddenField IsRetail;
        
        internal Carpa.Windows.Controls.HiddenField LsRetail;
        
        internal Carpa.Windows.Controls.HiddenField BillOpenState;
        
        internal Carpa.Windows.Controls.HiddenField InputNo;
        
        internal Carpa.Windows.Controls.HiddenField YearPeriod;
        
        internal Carpa.Windows.Controls.HiddenField RedOld;
        
        internal Carpa.Windows.Controls.HiddenField RedWord;
        
        /// <summary>
        /// bYrYp begins with a lowercase letter and is matched by the literal "bYrYp" in
        /// InitializeAction. C# identifiers are case-sensitive, so a rename to another casing must
        /// change both the field and that string together.
        /// </summary>
        internal Carpa.Windows.Controls.HiddenField bYrYp;
        
        internal Carpa.Windows.Controls.HiddenField CustomHeaderModifyData;
        
        internal Carpa.Windows.Controls.HiddenField IsPos;
        
        internal Carpa.Windows.Controls.HiddenField MenID;
        
        internal Carpa.Windows.Controls.HiddenField SaveCardID;
        
        /// <summary>
        /// Despite the lbl prefix, lblVipCardID is declared as a HiddenField, not a Label. The same
        /// is true of lblAutoUpdate below. Code that reaches for Label members on either field will
        /// not compile, so go by the declared type, not the name.
        /// </summary>
        internal Carpa.Windows.Controls.HiddenField lblVipCardID;
        
        internal Carpa.Windows.Controls.HiddenField VipCardTypeID;
        
        /// <summary>
        /// vipdiscount keeps its all-lowercase spelling, both here and in its lookup string. That
        /// makes it easy to confuse with the lblVipDiscountname label declared further down, which
        /// is a different control.
        /// </summary>
        internal Carpa.Windows.Controls.HiddenField vipdiscount;
        
        internal Carpa.Windows.Controls.HiddenField lsSave;
        
        internal Carpa.Windows.Controls.HiddenField Extend;
        
        internal Carpa.Windows.Controls.HiddenField Integral;
        
        internal Carpa.Windows.Controls.HiddenField DiscountCard;
        
        internal Carpa.Windows.Controls.HiddenField lsVipPrice;
        
        /// <summary>
        /// lblAutoUpdate is a HiddenField, like lblVipCardID, even though its name suggests a
        /// label.
        /// </summary>
        internal Carpa.Windows.Controls.HiddenField lblAutoUpdate;
        
        internal Carpa.Windows.Controls.HiddenField IsPrintPost;
        
        internal Carpa.Windows.Controls.HiddenField IsKeyPressed;
        
        internal Carpa.Windows.Controls.HiddenField WxOutTradeNo;
        
        internal Carpa.Windows.Controls.HiddenField AliOutTradeNo;
        
        internal Carpa.Windows.Controls.HiddenField WxMchID;
        
        /// <summary>
        /// This field is named Guid, so inside GoodsBasePageForm and its subclasses the simple name
        /// Guid finds this HiddenField before the System.Guid struct. Code in this class that needs
        /// the struct has to write System.Guid or global::System.Guid.
        /// </summary>
        internal Carpa.Windows.Controls.HiddenField Guid;
        
        internal Carpa.Windows.Controls.HiddenField retailIsSave;
        
        internal Carpa.Windows.Controls.HiddenField InvoiceRepeat;
        
        internal Carpa.Windows.Controls.HiddenField FMaxdlyorder;
        
        internal Carpa.Windows.Controls.HiddenField PRTypeid;
        
        internal Carpa.Windows.Controls.HiddenField SelectVchType;
        
        internal Carpa.Windows.Controls.HiddenField SelectNumber;
        
        internal Carpa.Windows.Controls.HiddenField HightAudit;
        
        internal Carpa.Windows.Controls.HiddenField HightAuditFlag;
        
        /// <summary>
        /// XWBarcodePrint is a Carpa BarcodePrint control. BarCodePrint, declared further down, is
        /// a different field of type GraspImageButton. The two names differ in more than casing and
        /// are bound to different lookup strings, so they should not be swapped.
        /// </summary>
        internal Carpa.Windows.Controls.BarcodePrint XWBarcodePrint;
        
        /// <summary>
        /// KeyF1 through KeyF12, KeyCtrlG, KeyCtrlShiftL, KeyCtrlShiftN, KeyCtrlD, KeyCtrlU and
        /// KeyIns are Hotkey controls. InitializeAction only fetches them and attaches no handler
        /// to any of them.
        /// </summary>
        internal Carpa.Windows.Controls.Hotkey KeyF1;
        
        internal Carpa.Windows.Controls.Hotkey KeyF2;
        
        internal Carpa.Windows.Controls.Hotkey KeyF3;
        
        internal Carpa.Windows.Controls.Hotkey KeyF4;
        
        internal Carpa.Windows.Controls.Hotkey KeyF5;
        
        internal Carpa.Windows.Controls.Hotkey KeyF6;
        
        internal Carpa.Windows.Controls.Hotkey KeyF7;
        
        internal Carpa.Windows.Controls.Hotkey KeyF8;
        
        internal Carpa.Windows.Controls.Hotkey KeyF9;
        
        internal Carpa.Windows.Controls.Hotkey KeyF10;
        
        internal Carpa.Windows.Controls.Hotkey KeyF11;
        
        internal Carpa.Windows.Controls.Hotkey KeyF12;
        
        internal Carpa.Windows.Controls.Hotkey KeyCtrlG;
        
        internal Carpa.Windows.Controls.Hotkey KeyCtrlShiftL;
        
        internal Carpa.Windows.Controls.Hotkey KeyCtrlShiftN;
        
        internal Carpa.Windows.Controls.Hotkey KeyCtrlD;
        
        internal Carpa.Windows.Controls.Hotkey KeyCtrlU;
        
        internal Carpa.Windows.Controls.Hotkey KeyIns;
        
        /// <summary>
        /// lblTitle and DisArApAndGoods are Carpa Label controls. InitializeAction does not set
        /// their text.
        /// </summary>
        internal Carpa.Windows.Controls.Label lblTitle;
        
        internal Carpa.Windows.Controls.Label DisArApAndGoods;
        
        /// <summary>
        /// From here on most editors are PeldaRa types, such as GraspDateEdit and GraspTextEdit.
        /// Panels, labels and hidden fields mostly come from Carpa.Windows.Controls. Each field's
        /// declared type must equal the type argument used in its lookup.
        /// </summary>
        internal PeldaRa.GraspDateEdit BillDate;
        
        internal PeldaRa.GraspTextEdit BillNumber;
        
        /// <summary>
        /// RefreshButton is a GraspImageButton. Like every other image button here, it gets no
        /// Click handler in InitializeAction.
        /// </summary>
        internal PeldaRa.GraspImageButton RefreshButton;
        
        internal PeldaRa.GraspTextEdit BillInvNumber;
        
        /// <summary>
        /// TopPane1 is an HPanel. The fields that follow it in declaration order are looked up in
        /// that same order, but the code here does not establish which controls a panel contains.
        /// </summary>
        internal Carpa.Windows.Controls.HPanel TopPane1;
        
        /// <summary>
        /// Ktype2, Btype, Etype, Dtype, LendAtype, ProfitAtype, GatherBtype and Zctype all share
        /// the GraspXWSelectorEdit type. Their names are used as they stand.
        /// </summary>
        internal PeldaRa.GraspXWSelectorEdit Ktype2;
        
        internal PeldaRa.GraspXWSelectorEdit Btype;
        
        internal PeldaRa.GraspXWSelectorEdit Etype;
        
        internal PeldaRa.GraspXWSelectorEdit Dtype;
        
        internal PeldaRa.GraspXWSelectorEdit LendAtype;
        
        internal PeldaRa.GraspXWSelectorEdit ProfitAtype;
        
        internal PeldaRa.GraspDropDownEdit LXtype;
        
        internal PeldaRa.GraspDateEdit GatherDate;
        
        internal PeldaRa.GraspXWSelectorEdit GatherBtype;
        
        internal PeldaRa.GraspXWSelectorEdit Zctype;
        
        internal PeldaRa.GraspTextEdit InvoiceNumber;
        
        internal PeldaRa.GraspDropDownEdit InvoiceType;
        
        /// <summary>
        /// ProjCardno is a Carpa ButtonEdit, while PriceType further down is a PeldaRa
        /// GraspButtonEdit. The two have different types, so members available on one cannot be
        /// assumed on the other.
        /// </summary>
        internal Carpa.Windows.Controls.ButtonEdit ProjCardno;
        
        internal PeldaRa.GraspButton BtnProjReadCard;
        
        /// <summary>
        /// ProjCardID is a HiddenField declared among visible editors rather than with the hidden
        /// fields at the top. Its lookup happens at the matching position in InitializeAction.
        /// </summary>
        internal Carpa.Windows.Controls.HiddenField ProjCardID;
        
        /// <summary>
        /// ViewUpBill through QRCode are GraspImageButton controls. InitializeAction attaches no
        /// event handlers to any of them.
        /// </summary>
        internal PeldaRa.GraspImageButton ViewUpBill;
        
        internal PeldaRa.GraspImageButton ViewDownBill;
        
        internal PeldaRa.GraspImageButton ForwardBill;
        
        internal PeldaRa.GraspImageButton NextBill;
        
        internal PeldaRa.GraspImageButton ViewCodeBill;
        
        internal PeldaRa.GraspImageButton BarCodeEntry;
        
        internal PeldaRa.GraspImageButton BarCodePrint;
        
        internal PeldaRa.GraspImageButton BarCodeSetting;
        
        internal PeldaRa.GraspImageButton PtypeMerger;
        
        internal PeldaRa.GraspImageButton BillImport;
        
        internal PeldaRa.GraspImageButton PtypeCodeSwith;
        
        internal PeldaRa.GraspImageButton PtypeDetail;
        
        internal PeldaRa.GraspImageButton BtypeDetail;
        
        internal PeldaRa.GraspImageButton EmployDetail;
        
        internal PeldaRa.GraspImageButton Attachment;
        
        internal PeldaRa.GraspImageButton QRCode;
        
        internal Carpa.Windows.Controls.HPanel TopPane2;
        
        /// <summary>
        /// Ktype is a different field from Ktype2 above, bound to its own lookup string "Ktype".
        /// The two are not interchangeable.
        /// </summary>
        internal PeldaRa.GraspXWSelectorEdit Ktype;
        
        internal PeldaRa.GraspXWSelectorEdit Ztype;
        
        internal PeldaRa.GraspXWSelectorEdit Mdtype;
        
        internal PeldaRa.GraspDropDownEdit SwitchType;
        
        /// <summary>
        /// AllowTotal is a TextLabel, a different Carpa type from Label. PreferenedTotal,
        /// AssignTotal and AfterPrefTotal further down are also TextLabel controls.
        /// </summary>
        internal Carpa.Windows.Controls.TextLabel AllowTotal;
        
        internal PeldaRa.GraspTextEdit Summary;
        
        internal PeldaRa.GraspXWSelectorEdit Mtype;
        
        /// <summary>
        /// DefDiscount is a GraspNumberEdit, as are GatherTotal, Money, PreferenTotal, the
        /// processing-fee totals, FeePayTotal and FeeTotal.
        /// </summary>
        internal PeldaRa.GraspNumberEdit DefDiscount;
        
        internal PeldaRa.GraspDropDownEdit InvoiceMode;
        
        internal PeldaRa.GraspButtonEdit PriceType;
        
        internal PeldaRa.GraspDateEdit ProfitBeginData;
        
        internal PeldaRa.GraspDateEdit ProfitEndData;
        
        internal Carpa.Windows.Controls.HPanel BillTypePanel;
        
        internal PeldaRa.GraspDropDownEdit BillType;
        
        /// <summary>
        /// HidBillType is a HiddenField declared right after the BillType drop-down. Nothing in
        /// this class links the two.
        /// </summary>
        internal Carpa.Windows.Controls.HiddenField HidBillType;
        
        /// <summary>
        /// CheckItemSalePrint, CheckOver and chkPrintDown are Carpa CheckBox controls. The last
        /// keeps its lowercase spelling in both the field and the lookup string.
        /// </summary>
        internal Carpa.Windows.Controls.CheckBox CheckItemSalePrint;
        
        internal Carpa.Windows.Controls.CheckBox CheckOver;
        
        internal Carpa.Windows.Controls.CheckBox chkPrintDown;
        
        internal Carpa.Windows.Controls.HPanel TopPane3;
        
        /// <summary>
        /// TopPane4Spacer is a VSpacer, bound like any other control, so code can reach it by
        /// field.
        /// </summary>
        internal Carpa.Windows.Controls.VSpacer TopPane4Spacer;
        
        internal Carpa.Windows.Controls.VPanel TopPane4;
        
        internal Carpa.Windows.Controls.HPanel CustomPanel1;
        
        /// <summary>
        /// custom1 through custom10 are GraspDynamicEdit controls. custom1 to custom5 follow
        /// CustomPanel1 in declaration order, and custom6 to custom10 follow CustomPanel2.
        /// </summary>
        internal PeldaRa.GraspDynamicEdit custom1;
        
        internal PeldaRa.GraspDynamicEdit custom2;
        
        internal PeldaRa.GraspDynamicEdit custom3;
        
        internal PeldaRa.GraspDynamicEdit custom4;
        
        internal PeldaRa.GraspDynamicEdit custom5;
        
        internal Carpa.Windows.Controls.HPanel CustomPanel2;
        
        internal PeldaRa.GraspDynamicEdit custom6;
        
        internal PeldaRa.GraspDynamicEdit custom7;
        
        internal PeldaRa.GraspDynamicEdit custom8;
        
        internal PeldaRa.GraspDynamicEdit custom9;
        
        internal PeldaRa.GraspDynamicEdit custom10;
        
        internal Carpa.Windows.Controls.VPanel DisplayHeaderPanel;
        
        /// <summary>
        /// AskQuotePanel is an HBlock, while AskQuotePanel1 and AskQuotePanel2 are HPanel controls.
        /// HBlock and HPanel are distinct Carpa types.
        /// </summary>
        internal Carpa.Windows.Controls.HBlock AskQuotePanel;
        
        internal Carpa.Windows.Controls.HPanel AskQuotePanel1;
        
        internal PeldaRa.GraspDropDownEdit StatusType;
        
        internal PeldaRa.GraspDropDownEdit CkPrice;
        
        internal Carpa.Windows.Controls.HPanel AskQuotePanel2;
        
        internal PeldaRa.GraspTextEdit LinkMan;
        
        internal PeldaRa.GraspTextEdit LinkPhone;
        
        internal PeldaRa.GraspDateEdit StartDate;
        
        internal PeldaRa.GraspDateEdit EndDate;
        
        /// <summary>
        /// StatusTypeValue and CkPriceValue are HiddenField controls, separate from the StatusType
        /// and CkPrice drop-downs above. The code here does not copy values between them.
        /// </summary>
        internal Carpa.Windows.Controls.HiddenField StatusTypeValue;
        
        internal Carpa.Windows.Controls.HiddenField CkPriceValue;
        
        internal Carpa.Windows.Controls.VBlock GridPanel;
        
        /// <summary>
        /// DistPage is a PageControl. TabPage1 and TabPage2 are VBlock controls looked up directly
        /// after it.
        /// </summary>
        internal Carpa.Windows.Controls.PageControl DistPage;
        
        internal Carpa.Windows.Controls.VBlock TabPage1;
        
        internal Carpa.Windows.Controls.VBlock TabPage2;
        
        /// <summary>
        /// Grid, Grid2 and ExpenseGrid are three separate GraspGrid fields, each bound by its own
        /// name.
        /// </summary>
        internal PeldaRa.GraspGrid Grid;
        
        internal Carpa.Windows.Controls.HPanel ChangePanel1;
        
        /// <summary>
        /// ChangeQty1, ChangeTotal1 and their numbered counterparts 2 and 3 are plain Labels.
        /// DivideTotal and Part are Labels too.
        /// </summary>
        internal Carpa.Windows.Controls.Label ChangeQty1;
        
        internal Carpa.Windows.Controls.Label ChangeTotal1;
        
        internal PeldaRa.GraspGrid Grid2;
        
        internal Carpa.Windows.Controls.HPanel ChangePanel2;
        
        internal Carpa.Windows.Controls.Label ChangeQty2;
        
        internal Carpa.Windows.Controls.Label ChangeTotal2;
        
        internal Carpa.Windows.Controls.Label Part;
        
        internal Carpa.Windows.Controls.HPanel ChangePanel3;
        
        internal Carpa.Windows.Controls.Label DivideTotal;
        
        internal Carpa.Windows.Controls.Label ChangeQty3;
        
        internal Carpa.Windows.Controls.Label ChangeTotal3;
        
        internal Carpa.Windows.Controls.HBlock ExpensePanel;
        
        internal PeldaRa.GraspGrid ExpenseGrid;
        
        internal Carpa.Windows.Controls.HPanel VipPanelParent;
        
        internal Carpa.Windows.Controls.HPanel VipPanel;
        
        internal Carpa.Windows.Controls.Label lblVipCard;
        
        internal Carpa.Windows.Controls.Label lblVipDiscountname;
        
        internal Carpa.Windows.Controls.Label lblGather;
        
        internal Carpa.Windows.Controls.Label lblVipTotal;
        
        internal Carpa.Windows.Controls.Label lblVipName;
        
        internal Carpa.Windows.Controls.HBlock MoneyPanel;
        
        /// <summary>
        /// Atype is a GraspXWSelectorEdit, as are FeeAtype, FeeBtype and FeeAccount further down.
        /// </summary>
        internal PeldaRa.GraspXWSelectorEdit Atype;
        
        /// <summary>
        /// GatherTotal, Money and FeePayTotal are the three number edits whose EnterPress event
        /// InitializeAction routes to action.DoQuit.
        /// </summary>
        internal PeldaRa.GraspNumberEdit GatherTotal;
        
        internal PeldaRa.GraspButton BtnYRYP;
        
        internal Carpa.Windows.Controls.Label YRYPTotal;
        
        internal PeldaRa.GraspNumberEdit Money;
        
        internal PeldaRa.GraspButton MultPay;
        
        /// <summary>
        /// MultAccount, VipMultAccount and FeeMultAccount are HiddenField controls declared right
        /// after the MultPay and FeeMultPay buttons.
        /// </summary>
        internal Carpa.Windows.Controls.HiddenField MultAccount;
        
        internal Carpa.Windows.Controls.HiddenField VipMultAccount;
        
        internal Carpa.Windows.Controls.HPanel PreferenTotalPanel;
        
        internal PeldaRa.GraspNumberEdit PreferenTotal;
        
        internal Carpa.Windows.Controls.TextLabel PreferenedTotal;
        
        internal Carpa.Windows.Controls.TextLabel AssignTotal;
        
        internal Carpa.Windows.Controls.TextLabel AfterPrefTotal;
        
        internal Carpa.Windows.Controls.HPanel ProcessingFeePanel;
        
        internal PeldaRa.GraspNumberEdit ProcessingFeeTotal;
        
        internal PeldaRa.GraspButton ProcessingFeeAutoAllot;
        
        internal Carpa.Windows.Controls.HBlock InvoiceFreePanel;
        
        internal PeldaRa.GraspNumberEdit ProcessingFeeInvoiceTotal;
        
        internal PeldaRa.GraspButton ProcessingFeeFeeInvoiceAutoAllot;
        
        internal Carpa.Windows.Controls.HBlock ShippingPanel;
        
        internal Carpa.Windows.Controls.HPanel FeePanel;
        
        internal PeldaRa.GraspDropDownEdit FeeType;
        
        internal PeldaRa.GraspXWSelectorEdit FeeAtype;
        
        internal PeldaRa.GraspXWSelectorEdit FeeBtype;
        
        internal PeldaRa.GraspXWSelectorEdit FeeAccount;
        
        internal PeldaRa.GraspNumberEdit FeePayTotal;
        
        internal PeldaRa.GraspButton FeeMultPay;
        
        internal Carpa.Windows.Controls.HiddenField FeeMultAccount;
        
        internal Carpa.Windows.Controls.HPanel ShippingRightPanel;
        
        internal PeldaRa.GraspNumberEdit FeeTotal;
        
        /// <summary>
        /// FeeAutoAllot is a GraspXWMenuButton. SelectAllotMenu, the PopupMenu after it, is
        /// followed in InitializeAction by three unnamed menu items that have no fields of their
        /// own.
        /// </summary>
        internal PeldaRa.GraspXWMenuButton FeeAutoAllot;
        
        internal Carpa.Windows.Controls.PopupMenu SelectAllotMenu;
        
        internal Carpa.Windows.Controls.HLine Line;
        
        internal Carpa.Windows.Controls.HBlock BottomPanel;
        
        internal Carpa.Windows.Controls.HPanel AuditPanel;
        
        internal Carpa.Windows.Controls.HPanel InvoicePanel;
        
        internal PeldaRa.GraspButton SelectVch;
        
        internal PeldaRa.GraspButton DeleteBtn;
        
        internal Carpa.Windows.Controls.HPanel ProfitPanel;
        
        internal PeldaRa.GraspButton PlanDetail;
        
        internal PeldaRa.GraspButton GetProfitCalcDetail;
        
        internal Carpa.Windows.Controls.VBlock AuditBlock;
        
        /// <summary>
        /// PanleP1 through PanleP5 are HBlock controls and keep the spelling Panle in both fields
        /// and lookup strings.
        /// </summary>
        internal Carpa.Windows.Controls.HBlock PanleP1;
        
        /// <summary>
        /// P1 through P5 and P1Name through P5Name are Label controls. In InitializeAction, an
        /// unnamed Button is looked up after each of PanleP2 to PanleP5, but none after PanleP1.
        /// </summary>
        internal Carpa.Windows.Controls.Label P1;
        
        internal Carpa.Windows.Controls.Label P1Name;
        
        internal Carpa.Windows.Controls.HBlock PanleP2;
        
        internal Carpa.Windows.Controls.Label P2;
        
        internal Carpa.Windows.Controls.Label P2Name;
        
        internal Carpa.Windows.Controls.HBlock PanleP3;
        
        internal Carpa.Windows.Controls.Label P3;
        
        internal Carpa.Windows.Controls.Label P3Name;
        
        internal Carpa.Windows.Controls.HBlock PanleP4;
        
        internal Carpa.Windows.Controls.Label P4;
        
        internal Carpa.Windows.Controls.Label P4Name;
        
        internal Carpa.Windows.Controls.HBlock PanleP5;
        
        internal Carpa.Windows.Controls.Label P5;
        
        internal Carpa.Windows.Controls.Label P5Name;
        
        internal PeldaRa.GraspButton FullPromo;
        
        internal PeldaRa.GraspButton Accept;
        
        internal PeldaRa.GraspButton Voucher;
        
        internal PeldaRa.GraspButton DeleteDJ;
        
        internal PeldaRa.GraspButton SelectDJ;
        
        internal PeldaRa.GraspButton ViewBill;
        
        internal PeldaRa.GraspButton SaveSettlement;
        
        internal PeldaRa.GraspButton AgainSettlement;
        
        internal PeldaRa.GraspButton AutoAllot;
        
        /// <summary>
        /// AutoAllotN is a GraspXWMenuButton. Unlike the fee menu items, Tqty and Ttotal below are
        /// kept as fields, so code outside InitializeAction can reach them.
        /// </summary>
        internal PeldaRa.GraspXWMenuButton AutoAllotN;
        
        internal Carpa.Windows.Controls.PopupMenu SelectVchMenu;
        
        internal PeldaRa.GraspMenuItem Tqty;
        
        internal PeldaRa.GraspMenuItem Ttotal;
        
        internal PeldaRa.GraspButton ProfitCalcSet;
        
        internal PeldaRa.GraspButton ProfitCalc;
        
        internal PeldaRa.GraspButton SelectDD;
        
        internal PeldaRa.GraspButton Quotation;
        
        internal PeldaRa.GraspButton VchExpense;
        
        internal PeldaRa.GraspButton ProductSelect;
        
        internal PeldaRa.GraspButton VipCard;
        
        internal PeldaRa.GraspButton CollectionProcess;
        
        internal PeldaRa.GraspButton ChoosePY;
        
        internal PeldaRa.GraspButton SaleOrder;
        
        internal PeldaRa.GraspButton AccountDetail;
        
        internal PeldaRa.GraspButton BillHelp;
        
        /// <summary>
        /// XWPrint is a GraspXWPrintButton. PrintReport is a Carpa ReportAction and is bound like a
        /// control by name.
        /// </summary>
        internal PeldaRa.GraspXWPrintButton XWPrint;
        
        internal Carpa.Windows.Controls.ReportAction PrintReport;
        
        /// <summary>
        /// Quit is a GraspCancelButton. InitializeAction attaches no handler to it.
        /// </summary>
        internal PeldaRa.GraspCancelButton Quit;
        
        /// <summary>
        /// DebuggerNonUserCodeAttribute marks the method as non-user code, so a debugger running
        /// with Just My Code steps over it rather than into it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeAction() {
            // Each lookup passes a string literal that equals the field name. The field name
            // itself plays no part in the match, so renaming a field without changing the literal,
            // or the other way round, breaks the binding for that control.
            this.VchType = base.GetControl<Carpa.Windows.Controls.HiddenField>("VchType");
            this.VchCode = base.GetControl<Carpa.Windows.Controls.HiddenField>("VchCode");
            this.Draft = base.GetControl<Carpa.Windows.Controls.HiddenField>("Draft");
            this.IsRetail = base.GetControl<Carpa.Windows.Controls.HiddenField>("IsRetail");
            this.LsRetail = base.GetControl<Carpa.Windows.Controls.HiddenField>("LsRetail");
            this.BillOpenState = base.GetControl<Carpa.Windows.Controls.HiddenField>("BillOpenState");
            this.InputNo = base.GetControl<Carpa.Windows.Controls.HiddenField>("InputNo");
            this.YearPeriod = base.GetControl<Carpa.Windows.Controls.HiddenField>("YearPeriod");
            this.RedOld = base.GetControl<Carpa.Windows.Controls.HiddenField>("RedOld");
            this.RedWord = base.GetControl<Carpa.Windows.Controls.HiddenField>("RedWord");
            // The literal "bYrYp" keeps the exact casing of the field.
            this.bYrYp = base.GetControl<Carpa.Windows.Controls.HiddenField>("bYrYp");
            this.CustomHeaderModifyData = base.GetControl<Carpa.Windows.Controls.HiddenField>("CustomHeaderModifyData");
            this.IsPos = base.GetControl<Carpa.Windows.Controls.HiddenField>("IsPos");
            this.MenID = base.GetControl<Carpa.Windows.Controls.HiddenField>("MenID");
            this.SaveCardID = base.GetControl<Carpa.Windows.Controls.HiddenField>("SaveCardID");
            this.lblVipCardID = base.GetControl<Carpa.Windows.Controls.HiddenField>("lblVipCardID");
            this.VipCardTypeID = base.GetControl<Carpa.Windows.Controls.HiddenField>("VipCardTypeID");
            this.vipdiscount = base.GetControl<Carpa.Windows.Controls.HiddenField>("vipdiscount");
            this.lsSave = base.GetControl<Carpa.Windows.Controls.HiddenField>("lsSave");
            this.Extend = base.GetControl<Carpa.Windows.Controls.HiddenField>("Extend");
            this.Integral = base.GetControl<Carpa.Windows.Controls.HiddenField>("Integral");
            this.DiscountCard = base.GetControl<Carpa.Windows.Controls.HiddenField>("DiscountCard");
            this.lsVipPrice = base.GetControl<Carpa.Windows.Controls.HiddenField>("lsVipPrice");
            this.lblAutoUpdate = base.GetControl<Carpa.Windows.Controls.HiddenField>("lblAutoUpdate");
            this.IsPrintPost = base.GetControl<Carpa.Windows.Controls.HiddenField>("IsPrintPost");
            this.IsKeyPressed = base.GetControl<Carpa.Windows.Controls.HiddenField>("IsKeyPressed");
            this.WxOutTradeNo = base.GetControl<Carpa.Windows.Controls.HiddenField>("WxOutTradeNo");
            this.AliOutTradeNo = base.GetControl<Carpa.Windows.Controls.HiddenField>("AliOutTradeNo");
            this.WxMchID = base.GetControl<Carpa.Windows.Controls.HiddenField>("WxMchID");
            // The this. qualifier on the left side refers to the Guid field, not the System.Guid
            // struct.
            this.Guid = base.GetControl<Carpa.Windows.Controls.HiddenField>("Guid");
            this.retailIsSave = base.GetControl<Carpa.Windows.Controls.HiddenField>("retailIsSave");
            this.InvoiceRepeat = base.GetControl<Carpa.Windows.Controls.HiddenField>("InvoiceRepeat");
            this.FMaxdlyorder = base.GetControl<Carpa.Windows.Controls.HiddenField>("FMaxdlyorder");
            this.PRTypeid = base.GetControl<Carpa.Windows.Controls.HiddenField>("PRTypeid");
            this.SelectVchType = base.GetControl<Carpa.Windows.Controls.HiddenField>("SelectVchType");
            this.SelectNumber = base.GetControl<Carpa.Windows.Controls.HiddenField>("SelectNumber");
            this.HightAudit = base.GetControl<Carpa.Windows.Controls.HiddenField>("HightAudit");
            this.HightAuditFlag = base.GetControl<Carpa.Windows.Controls.HiddenField>("HightAuditFlag");
            // XWBarcodePrint is looked up here as a BarcodePrint. BarCodePrint is fetched later as
            // a GraspImageButton, and the two lookups are independent.
            this.XWBarcodePrint = base.GetControl<Carpa.Windows.Controls.BarcodePrint>("XWBarcodePrint");
            // All eighteen Hotkey lookups run in sequence here, and no event is wired to any of
            // them afterwards.
            this.KeyF1 = base.GetControl<Carpa.Windows.Controls.Hotkey>("KeyF1");
            this.KeyF2 = base.GetControl<Carpa.Windows.Controls.Hotkey>("KeyF2");
            this.KeyF3 = base.GetControl<Carpa.Windows.Controls.Hotkey>("KeyF3");
            this.KeyF4 = base.GetControl<Carpa.Windows.Controls.Hotkey>("KeyF4");
            this.KeyF5 = base.GetControl<Carpa.Windows.Controls.Hotkey>("KeyF5");
            this.KeyF6 = base.GetControl<Carpa.Windows.Controls.Hotkey>("KeyF6");
            this.KeyF7 = base.GetControl<Carpa.Windows.Controls.Hotkey>("KeyF7");
            this.KeyF8 = base.GetControl<Carpa.Windows.Controls.Hotkey>("KeyF8");
            this.KeyF9 = base.GetControl<Carpa.Windows.Controls.Hotkey>("KeyF9");
            this.KeyF10 = base.GetControl<Carpa.Windows.Controls.Hotkey>("KeyF10");
            this.KeyF11 = base.GetControl<Carpa.Windows.Controls.Hotkey>("KeyF11");
            this.KeyF12 = base.GetControl<Carpa.Windows.Controls.Hotkey>("KeyF12");
            this.KeyCtrlG = base.GetControl<Carpa.Windows.Controls.Hotkey>("KeyCtrlG");
            this.KeyCtrlShiftL = base.GetControl<Carpa.Windows.Controls.Hotkey>("KeyCtrlShiftL");
            this.KeyCtrlShiftN = base.GetControl<Carpa.Windows.Controls.Hotkey>("KeyCtrlShiftN");
            this.KeyCtrlD = base.GetControl<Carpa.Windows.Controls.Hotkey>("KeyCtrlD");
            this.KeyCtrlU = base.GetControl<Carpa.Windows.Controls.Hotkey>("KeyCtrlU");
            this.KeyIns = base.GetControl<Carpa.Windows.Controls.Hotkey>("KeyIns");
            this.lblTitle = base.GetControl<Carpa.Windows.Controls.Label>("lblTitle");
            this.DisArApAndGoods = base.GetControl<Carpa.Windows.Controls.Label>("DisArApAndGoods");
            this.BillDate = base.GetControl<PeldaRa.GraspDateEdit>("BillDate");
            this.BillNumber = base.GetControl<PeldaRa.GraspTextEdit>("BillNumber");
            this.RefreshButton = base.GetControl<PeldaRa.GraspImageButton>("RefreshButton");
            this.BillInvNumber = base.GetControl<PeldaRa.GraspTextEdit>("BillInvNumber");
            this.TopPane1 = base.GetControl<Carpa.Windows.Controls.HPanel>("TopPane1");
            this.Ktype2 = base.GetControl<PeldaRa.GraspXWSelectorEdit>("Ktype2");
            this.Btype = base.GetControl<PeldaRa.GraspXWSelectorEdit>("Btype");
            this.Etype = base.GetControl<PeldaRa.GraspXWSelectorEdit>("Etype");
            this.Dtype = base.GetControl<PeldaRa.GraspXWSelectorEdit>("Dtype");
            this.LendAtype = base.GetControl<PeldaRa.GraspXWSelectorEdit>("LendAtype");
            this.ProfitAtype = base.GetControl<PeldaRa.GraspXWSelectorEdit>("ProfitAtype");
            this.LXtype = base.GetControl<PeldaRa.GraspDropDownEdit>("LXtype");
            this.GatherDate = base.GetControl<PeldaRa.GraspDateEdit>("GatherDate");
            this.GatherBtype = base.GetControl<PeldaRa.GraspXWSelectorEdit>("GatherBtype");
            this.Zctype = base.GetControl<PeldaRa.GraspXWSelectorEdit>("Zctype");
            this.InvoiceNumber = base.GetControl<PeldaRa.GraspTextEdit>("InvoiceNumber");
            this.InvoiceType = base.GetControl<PeldaRa.GraspDropDownEdit>("InvoiceType");
            // ProjCardno's type argument is the Carpa ButtonEdit, matching its field type.
            this.ProjCardno = base.GetControl<Carpa.Windows.Controls.ButtonEdit>("ProjCardno");
            this.BtnProjReadCard = base.GetControl<PeldaRa.GraspButton>("BtnProjReadCard");
            this.ProjCardID = base.GetControl<Carpa.Windows.Controls.HiddenField>("ProjCardID");
            this.ViewUpBill = base.GetControl<PeldaRa.GraspImageButton>("ViewUpBill");
            this.ViewDownBill = base.GetControl<PeldaRa.GraspImageButton>("ViewDownBill");
            this.ForwardBill = base.GetControl<PeldaRa.GraspImageButton>("ForwardBill");
            this.NextBill = base.GetControl<PeldaRa.GraspImageButton>("NextBill");
            this.ViewCodeBill = base.GetControl<PeldaRa.GraspImageButton>("ViewCodeBill");
            this.BarCodeEntry = base.GetControl<PeldaRa.GraspImageButton>("BarCodeEntry");
            this.BarCodePrint = base.GetControl<PeldaRa.GraspImageButton>("BarCodePrint");
            this.BarCodeSetting = base.GetControl<PeldaRa.GraspImageButton>("BarCodeSetting");
            this.PtypeMerger = base.GetControl<PeldaRa.GraspImageButton>("PtypeMerger");
            this.BillImport = base.GetControl<PeldaRa.GraspImageButton>("BillImport");
            this.PtypeCodeSwith = base.GetControl<PeldaRa.GraspImageButton>("PtypeCodeSwith");
            this.PtypeDetail = base.GetControl<PeldaRa.GraspImageButton>("PtypeDetail");
            this.BtypeDetail = base.GetControl<PeldaRa.GraspImageButton>("BtypeDetail");
            this.EmployDetail = base.GetControl<PeldaRa.GraspImageButton>("EmployDetail");
            this.Attachment = base.GetControl<PeldaRa.GraspImageButton>("Attachment");
            this.QRCode = base.GetControl<PeldaRa.GraspImageButton>("QRCode");
            this.TopPane2 = base.GetControl<Carpa.Windows.Controls.HPanel>("TopPane2");
            this.Ktype = base.GetControl<PeldaRa.GraspXWSelectorEdit>("Ktype");
            this.Ztype = base.GetControl<PeldaRa.GraspXWSelectorEdit>("Ztype");
            this.Mdtype = base.GetControl<PeldaRa.GraspXWSelectorEdit>("Mdtype");
            this.SwitchType = base.GetControl<PeldaRa.GraspDropDownEdit>("SwitchType");
            this.AllowTotal = base.GetControl<Carpa.Windows.Controls.TextLabel>("AllowTotal");
            this.Summary = base.GetControl<PeldaRa.GraspTextEdit>("Summary");
            this.Mtype = base.GetControl<PeldaRa.GraspXWSelectorEdit>("Mtype");
            this.DefDiscount = base.GetControl<PeldaRa.GraspNumberEdit>("DefDiscount");
            this.InvoiceMode = base.GetControl<PeldaRa.GraspDropDownEdit>("InvoiceMode");
            this.PriceType = base.GetControl<PeldaRa.GraspButtonEdit>("PriceType");
            this.ProfitBeginData = base.GetControl<PeldaRa.GraspDateEdit>("ProfitBeginData");
            this.ProfitEndData = base.GetControl<PeldaRa.GraspDateEdit>("ProfitEndData");
            this.BillTypePanel = base.GetControl<Carpa.Windows.Controls.HPanel>("BillTypePanel");
            this.BillType = base.GetControl<PeldaRa.GraspDropDownEdit>("BillType");
            this.HidBillType = base.GetControl<Carpa.Windows.Controls.HiddenField>("HidBillType");
            this.CheckItemSalePrint = base.GetControl<Carpa.Windows.Controls.CheckBox>("CheckItemSalePrint");
            this.CheckOver = base.GetControl<Carpa.Windows.Controls.CheckBox>("CheckOver");
            this.chkPrintDown = base.GetControl<Carpa.Windows.Controls.CheckBox>("chkPrintDown");
            this.TopPane3 = base.GetControl<Carpa.Windows.Controls.HPanel>("TopPane3");
            this.TopPane4Spacer = base.GetControl<Carpa.Windows.Controls.VSpacer>("TopPane4Spacer");
            this.TopPane4 = base.GetControl<Carpa.Windows.Controls.VPanel>("TopPane4");
            this.CustomPanel1 = base.GetControl<Carpa.Windows.Controls.HPanel>("CustomPanel1");
            // custom1 through custom10 use the same GraspDynamicEdit type argument.
            this.custom1 = base.GetControl<PeldaRa.GraspDynamicEdit>("custom1");
            this.custom2 = base.GetControl<PeldaRa.GraspDynamicEdit>("custom2");
            this.custom3 = base.GetControl<PeldaRa.GraspDynamicEdit>("custom3");
            this.custom4 = base.GetControl<PeldaRa.GraspDynamicEdit>("custom4");
            this.custom5 = base.GetControl<PeldaRa.GraspDynamicEdit>("custom5");
            this.CustomPanel2 = base.GetControl<Carpa.Windows.Controls.HPanel>("CustomPanel2");
            this.custom6 = base.GetControl<PeldaRa.GraspDynamicEdit>("custom6");
            this.custom7 = base.GetControl<PeldaRa.GraspDynamicEdit>("custom7");
            this.custom8 = base.GetControl<PeldaRa.GraspDynamicEdit>("custom8");
            this.custom9 = base.GetControl<PeldaRa.GraspDynamicEdit>("custom9");
            this.custom10 = base.GetControl<PeldaRa.GraspDynamicEdit>("custom10");
            this.DisplayHeaderPanel = base.GetControl<Carpa.Windows.Controls.VPanel>("DisplayHeaderPanel");
            this.AskQuotePanel = base.GetControl<Carpa.Windows.Controls.HBlock>("AskQuotePanel");
            this.AskQuotePanel1 = base.GetControl<Carpa.Windows.Controls.HPanel>("AskQuotePanel1");
            this.StatusType = base.GetControl<PeldaRa.GraspDropDownEdit>("StatusType");
            this.CkPrice = base.GetControl<PeldaRa.GraspDropDownEdit>("CkPrice");
            this.AskQuotePanel2 = base.GetControl<Carpa.Windows.Controls.HPanel>("AskQuotePanel2");
            this.LinkMan = base.GetControl<PeldaRa.GraspTextEdit>("LinkMan");
            this.LinkPhone = base.GetControl<PeldaRa.GraspTextEdit>("LinkPhone");
            this.StartDate = base.GetControl<PeldaRa.GraspDateEdit>("StartDate");
            this.EndDate = base.GetControl<PeldaRa.GraspDateEdit>("EndDate");
            this.StatusTypeValue = base.GetControl<Carpa.Windows.Controls.HiddenField>("StatusTypeValue");
            this.CkPriceValue = base.GetControl<Carpa.Windows.Controls.HiddenField>("CkPriceValue");
            this.GridPanel = base.GetControl<Carpa.Windows.Controls.VBlock>("GridPanel");
            this.DistPage = base.GetControl<Carpa.Windows.Controls.PageControl>("DistPage");
            this.TabPage1 = base.GetControl<Carpa.Windows.Controls.VBlock>("TabPage1");
            this.TabPage2 = base.GetControl<Carpa.Windows.Controls.VBlock>("TabPage2");
            // Grid, Grid2 and ExpenseGrid are each fetched with the GraspGrid type argument.
            this.Grid = base.GetControl<PeldaRa.GraspGrid>("Grid");
            this.ChangePanel1 = base.GetControl<Carpa.Windows.Controls.HPanel>("ChangePanel1");
            this.ChangeQty1 = base.GetControl<Carpa.Windows.Controls.Label>("ChangeQty1");
            this.ChangeTotal1 = base.GetControl<Carpa.Windows.Controls.Label>("ChangeTotal1");
            this.Grid2 = base.GetControl<PeldaRa.GraspGrid>("Grid2");
            this.ChangePanel2 = base.GetControl<Carpa.Windows.Controls.HPanel>("ChangePanel2");
            this.ChangeQty2 = base.GetControl<Carpa.Windows.Controls.Label>("ChangeQty2");
            this.ChangeTotal2 = base.GetControl<Carpa.Windows.Controls.Label>("ChangeTotal2");
            this.Part = base.GetControl<Carpa.Windows.Controls.Label>("Part");
            this.ChangePanel3 = base.GetControl<Carpa.Windows.Controls.HPanel>("ChangePanel3");
            this.DivideTotal = base.GetControl<Carpa.Windows.Controls.Label>("DivideTotal");
            this.ChangeQty3 = base.GetControl<Carpa.Windows.Controls.Label>("ChangeQty3");
            this.ChangeTotal3 = base.GetControl<Carpa.Windows.Controls.Label>("ChangeTotal3");
            this.ExpensePanel = base.GetControl<Carpa.Windows.Controls.HBlock>("ExpensePanel");
            this.ExpenseGrid = base.GetControl<PeldaRa.GraspGrid>("ExpenseGrid");
            this.VipPanelParent = base.GetControl<Carpa.Windows.Controls.HPanel>("VipPanelParent");
            this.VipPanel = base.GetControl<Carpa.Windows.Controls.HPanel>("VipPanel");
            this.lblVipCard = base.GetControl<Carpa.Windows.Controls.Label>("lblVipCard");
            this.lblVipDiscountname = base.GetControl<Carpa.Windows.Controls.Label>("lblVipDiscountname");
            this.lblGather = base.GetControl<Carpa.Windows.Controls.Label>("lblGather");
            this.lblVipTotal = base.GetControl<Carpa.Windows.Controls.Label>("lblVipTotal");
            this.lblVipName = base.GetControl<Carpa.Windows.Controls.Label>("lblVipName");
            this.MoneyPanel = base.GetControl<Carpa.Windows.Controls.HBlock>("MoneyPanel");
            this.Atype = base.GetControl<PeldaRa.GraspXWSelectorEdit>("Atype");
            this.GatherTotal = base.GetControl<PeldaRa.GraspNumberEdit>("GatherTotal");
            this.BtnYRYP = base.GetControl<PeldaRa.GraspButton>("BtnYRYP");
            this.YRYPTotal = base.GetControl<Carpa.Windows.Controls.Label>("YRYPTotal");
            // Money is one of the three number edits that later get action.DoQuit on EnterPress.
            this.Money = base.GetControl<PeldaRa.GraspNumberEdit>("Money");
            this.MultPay = base.GetControl<PeldaRa.GraspButton>("MultPay");
            this.MultAccount = base.GetControl<Carpa.Windows.Controls.HiddenField>("MultAccount");
            this.VipMultAccount = base.GetControl<Carpa.Windows.Controls.HiddenField>("VipMultAccount");
            this.PreferenTotalPanel = base.GetControl<Carpa.Windows.Controls.HPanel>("PreferenTotalPanel");
            this.PreferenTotal = base.GetControl<PeldaRa.GraspNumberEdit>("PreferenTotal");
            this.PreferenedTotal = base.GetControl<Carpa.Windows.Controls.TextLabel>("PreferenedTotal");
            this.AssignTotal = base.GetControl<Carpa.Windows.Controls.TextLabel>("AssignTotal");
            this.AfterPrefTotal = base.GetControl<Carpa.Windows.Controls.TextLabel>("AfterPrefTotal");
            this.ProcessingFeePanel = base.GetControl<Carpa.Windows.Controls.HPanel>("ProcessingFeePanel");
            this.ProcessingFeeTotal = base.GetControl<PeldaRa.GraspNumberEdit>("ProcessingFeeTotal");
            this.ProcessingFeeAutoAllot = base.GetControl<PeldaRa.GraspButton>("ProcessingFeeAutoAllot");
            this.InvoiceFreePanel = base.GetControl<Carpa.Windows.Controls.HBlock>("InvoiceFreePanel");
            this.ProcessingFeeInvoiceTotal = base.GetControl<PeldaRa.GraspNumberEdit>("ProcessingFeeInvoiceTotal");
            this.ProcessingFeeFeeInvoiceAutoAllot = base.GetControl<PeldaRa.GraspButton>("ProcessingFeeFeeInvoiceAutoAllot");
            this.ShippingPanel = base.GetControl<Carpa.Windows.Controls.HBlock>("ShippingPanel");
            this.FeePanel = base.GetControl<Carpa.Windows.Controls.HPanel>("FeePanel");
            this.FeeType = base.GetControl<PeldaRa.GraspDropDownEdit>("FeeType");
            this.FeeAtype = base.GetControl<PeldaRa.GraspXWSelectorEdit>("FeeAtype");
            this.FeeBtype = base.GetControl<PeldaRa.GraspXWSelectorEdit>("FeeBtype");
            this.FeeAccount = base.GetControl<PeldaRa.GraspXWSelectorEdit>("FeeAccount");
            this.FeePayTotal = base.GetControl<PeldaRa.GraspNumberEdit>("FeePayTotal");
            this.FeeMultPay = base.GetControl<PeldaRa.GraspButton>("FeeMultPay");
            this.FeeMultAccount = base.GetControl<Carpa.Windows.Controls.HiddenField>("FeeMultAccount");
            this.ShippingRightPanel = base.GetControl<Carpa.Windows.Controls.HPanel>("ShippingRightPanel");
            this.FeeTotal = base.GetControl<PeldaRa.GraspNumberEdit>("FeeTotal");
            // FeeAutoAllot and SelectAllotMenu are fetched just before the three unnamed menu
            // items whose Click goes to DoFeeAutoAllot.
            this.FeeAutoAllot = base.GetControl<PeldaRa.GraspXWMenuButton>("FeeAutoAllot");
            this.SelectAllotMenu = base.GetControl<Carpa.Windows.Controls.PopupMenu>("SelectAllotMenu");
            // The three fee menu items are held only in locals, not fields, so after
            // InitializeAction returns the form keeps no reference to them. Their only use here is
            // to attach DoFeeAutoAllot further down, and the double-underscore names must match
            // the lookup strings exactly.
            PeldaRa.GraspMenuItem __graspMenuItem1 = base.GetControl<PeldaRa.GraspMenuItem>("__graspMenuItem1");
            PeldaRa.GraspMenuItem __graspMenuItem2 = base.GetControl<PeldaRa.GraspMenuItem>("__graspMenuItem2");
            PeldaRa.GraspMenuItem __graspMenuItem3 = base.GetControl<PeldaRa.GraspMenuItem>("__graspMenuItem3");
            this.Line = base.GetControl<Carpa.Windows.Controls.HLine>("Line");
            this.BottomPanel = base.GetControl<Carpa.Windows.Controls.HBlock>("BottomPanel");
            this.AuditPanel = base.GetControl<Carpa.Windows.Controls.HPanel>("AuditPanel");
            this.InvoicePanel = base.GetControl<Carpa.Windows.Controls.HPanel>("InvoicePanel");
            this.SelectVch = base.GetControl<PeldaRa.GraspButton>("SelectVch");
            this.DeleteBtn = base.GetControl<PeldaRa.GraspButton>("DeleteBtn");
            this.ProfitPanel = base.GetControl<Carpa.Windows.Controls.HPanel>("ProfitPanel");
            this.PlanDetail = base.GetControl<PeldaRa.GraspButton>("PlanDetail");
            this.GetProfitCalcDetail = base.GetControl<PeldaRa.GraspButton>("GetProfitCalcDetail");
            this.AuditBlock = base.GetControl<Carpa.Windows.Controls.VBlock>("AuditBlock");
            this.PanleP1 = base.GetControl<Carpa.Windows.Controls.HBlock>("PanleP1");
            this.P1 = base.GetControl<Carpa.Windows.Controls.Label>("P1");
            this.P1Name = base.GetControl<Carpa.Windows.Controls.Label>("P1Name");
            this.PanleP2 = base.GetControl<Carpa.Windows.Controls.HBlock>("PanleP2");
            // __button1 through __button4 are locals, not fields. Each is fetched between a PanleP
            // block and its labels, and their only use here is the DoAudit subscription at the
            // end.
            Carpa.Windows.Controls.Button __button1 = base.GetControl<Carpa.Windows.Controls.Button>("__button1");
            this.P2 = base.GetControl<Carpa.Windows.Controls.Label>("P2");
            this.P2Name = base.GetControl<Carpa.Windows.Controls.Label>("P2Name");
            this.PanleP3 = base.GetControl<Carpa.Windows.Controls.HBlock>("PanleP3");
            Carpa.Windows.Controls.Button __button2 = base.GetControl<Carpa.Windows.Controls.Button>("__button2");
            this.P3 = base.GetControl<Carpa.Windows.Controls.Label>("P3");
            this.P3Name = base.GetControl<Carpa.Windows.Controls.Label>("P3Name");
            this.PanleP4 = base.GetControl<Carpa.Windows.Controls.HBlock>("PanleP4");
            Carpa.Windows.Controls.Button __button3 = base.GetControl<Carpa.Windows.Controls.Button>("__button3");
            this.P4 = base.GetControl<Carpa.Windows.Controls.Label>("P4");
            this.P4Name = base.GetControl<Carpa.Windows.Controls.Label>("P4Name");
            this.PanleP5 = base.GetControl<Carpa.Windows.Controls.HBlock>("PanleP5");
            Carpa.Windows.Controls.Button __button4 = base.GetControl<Carpa.Windows.Controls.Button>("__button4");
            this.P5 = base.GetControl<Carpa.Windows.Controls.Label>("P5");
            this.P5Name = base.GetControl<Carpa.Windows.Controls.Label>("P5Name");
            this.FullPromo = base.GetControl<PeldaRa.GraspButton>("FullPromo");
            this.Accept = base.GetControl<PeldaRa.GraspButton>("Accept");
            this.Voucher = base.GetControl<PeldaRa.GraspButton>("Voucher");
            this.DeleteDJ = base.GetControl<PeldaRa.GraspButton>("DeleteDJ");
            this.SelectDJ = base.GetControl<PeldaRa.GraspButton>("SelectDJ");
            this.ViewBill = base.GetControl<PeldaRa.GraspButton>("ViewBill");
            this.SaveSettlement = base.GetControl<PeldaRa.GraspButton>("SaveSettlement");
            this.AgainSettlement = base.GetControl<PeldaRa.GraspButton>("AgainSettlement");
            this.AutoAllot = base.GetControl<PeldaRa.GraspButton>("AutoAllot");
            // AutoAllotN's lookup uses the GraspXWMenuButton type argument, the same as
            // FeeAutoAllot.
            this.AutoAllotN = base.GetControl<PeldaRa.GraspXWMenuButton>("AutoAllotN");
            this.SelectVchMenu = base.GetControl<Carpa.Windows.Controls.PopupMenu>("SelectVchMenu");
            // Tqty and Ttotal are fetched as GraspMenuItem and stored in fields, but no handler is
            // attached to them here.
            this.Tqty = base.GetControl<PeldaRa.GraspMenuItem>("Tqty");
            this.Ttotal = base.GetControl<PeldaRa.GraspMenuItem>("Ttotal");
            this.ProfitCalcSet = base.GetControl<PeldaRa.GraspButton>("ProfitCalcSet");
            this.ProfitCalc = base.GetControl<PeldaRa.GraspButton>("ProfitCalc");
            this.SelectDD = base.GetControl<PeldaRa.GraspButton>("SelectDD");
            this.Quotation = base.GetControl<PeldaRa.GraspButton>("Quotation");
            this.VchExpense = base.GetControl<PeldaRa.GraspButton>("VchExpense");
            this.ProductSelect = base.GetControl<PeldaRa.GraspButton>("ProductSelect");
            this.VipCard = base.GetControl<PeldaRa.GraspButton>("VipCard");
            this.CollectionProcess = base.GetControl<PeldaRa.GraspButton>("CollectionProcess");
            this.ChoosePY = base.GetControl<PeldaRa.GraspButton>("ChoosePY");
            this.SaleOrder = base.GetControl<PeldaRa.GraspButton>("SaleOrder");
            this.AccountDetail = base.GetControl<PeldaRa.GraspButton>("AccountDetail");
            this.BillHelp = base.GetControl<PeldaRa.GraspButton>("BillHelp");
            this.XWPrint = base.GetControl<PeldaRa.GraspXWPrintButton>("XWPrint");
            // PrintReport is fetched as a ReportAction.
            this.PrintReport = base.GetControl<Carpa.Windows.Controls.ReportAction>("PrintReport");
            this.Quit = base.GetControl<PeldaRa.GraspCancelButton>("Quit");
            // The explicit cast requires Action to hold a GoodsBasePageAction or a subclass of it.
            // Any other type throws InvalidCastException at this point, after all lookups have run
            // but before any handler is attached. The global:: prefix resolves names from the root
            // namespace, so a member or namespace with a clashing name cannot capture them.
            global::BelroVia.Bill.GoodsBasePageAction action = ((global::BelroVia.Bill.GoodsBasePageAction)(this.Action));
            // FormClosing receives a CancelEventArgs, whose Cancel property gives the handler a
            // way to ask that the close not go ahead.
            this.Closing += new global::System.EventHandler<global::System.ComponentModel.CancelEventArgs>(action.FormClosing);
            // FormLoading is a plain EventHandler and receives no extra data beyond the sender.
            this.Loading += new global::System.EventHandler(action.FormLoading);
            // GatherTotal, Money and FeePayTotal all send EnterPress to the same DoQuit method.
            // DoQuit can tell which edit fired only by its sender argument.
            this.GatherTotal.EnterPress += new global::System.EventHandler<Carpa.Windows.Controls.EnterPressEventArgs>(action.DoQuit);
            this.Money.EnterPress += new global::System.EventHandler<Carpa.Windows.Controls.EnterPressEventArgs>(action.DoQuit);
            this.FeePayTotal.EnterPress += new global::System.EventHandler<Carpa.Windows.Controls.EnterPressEventArgs>(action.DoQuit);
            ((Carpa.Windows.Controls.MenuItem)(__graspMenuItem1)).Click += new global::System.EventHandler(action.DoFeeAutoAllot);
            ((Carpa.Windows.Controls.MenuItem)(__graspMenuItem2)).Click += new global::System.EventHandler(action.DoFeeAutoAllot);
            ((Carpa.Windows.Controls.MenuItem)(__graspMenuItem3)).Click += new global::System.EventHandler(action.DoFeeAutoAllot);
            ((Carpa.Windows.Controls.Primitives.ButtonBase)(__button1)).Click += new global::System.EventHandler(action.DoAudit);
            ((Carpa.Windows.Controls.Primitives.ButtonBase)(__button2)).Click += new global::System.EventHandler(action.DoAudit);
            ((Carpa.Windows.Controls.Primitives.ButtonBase)(__button3)).Click += new global::System.EventHandler(action.DoAudit);
            ((Carpa.Windows.Controls.Primitives.ButtonBase)(__button4)).Click += new global::System.EventHandler(action.DoAudit);
        }
    }
}
