/*
 * Holds the header state of one bill being opened or saved. This covers user, document codes and
 * types, account and party ids, retail and membership values, totals, and the link to a bill it
 * reverses. The IHashObject constructor copies each value out of the caller's bill data into
 * private fields. The properties then read and write only those fields, so later changes are not
 * written back to billData. The parameterless constructor leaves every field at its default.
 */
using System.Data;
using Galbenia.Web.Script;
using Galbenia.Web.Ajax;

namespace LanmeLor
{
    [WebType]
    public class BillIndex
    {
      private string userid;
      private int billsavestate;
      private  int billopenstate;
      private  int draft;
      private  int ismodi;
      private  int vchcode;
      private  int bakvchcode;
      private  int oldvchcode;
      private  int vchtype;
      private  int checkmode;
      private  int producttrade;

      private string atypeid;
      private string etypeid;
      private string btypeid;
      private string gatherbtypeid;
      private string dtypeid;
      private string ktypeid;
      private string number;
      private int lsretail;
      private int ispos;
      private int vipcardid;
      private int savecardid;
      private int vipdiscount;

      private decimal gathertotal;
      private decimal preferentotal;
      private IHashObjectList outputdata;
      private int returnvalue;
      private int ndxreturn;//返回时的整单条码
      private string feebtype;
      private decimal feepaytotal;
      private string feeatypeid;
      private string macaddress;
      private int retaildlyorder;
      private int bakdlyorder;
      /// <summary>
      /// Refers to the hash passed to the constructor; it is null after the parameterless
      /// constructor.
      /// </summary>
      public IHashObject billData;//单据带来的单据数据
      //清零加的
      private int retailvchcode;
      private int invoicemode;//增值税发票 lMode

      private int colrowno;//当前光标位置

      //当系统设置了反冲相关单据时，反冲设计是根据单据号查询，由于我们可以更改单据号
      //所以我的单据信息中要保存被冲的对方的信息，下次反冲的时候可以直接取
      private string areterrflag;//红单标志
      private int areterrfromvchtype;//'红单冲销原单单据类型
      private int areterrfromvchcode; //'红单冲销原单单据号
      private int areterrfromdlyorder;//'红单冲销原单单据单件号 、红单返回时得整单条码 RetailDlyOrder
      private string retmsg;//退货返回的信息

      private int hightauditstatus;//审核功能状态
      private string checkmodes;//审核流程
      /// <summary>
      /// Leaves strings and billData null and numbers zero, so callers must fill the properties
      /// themselves.
      /// </summary>
      public  BillIndex()
      {
      }
      /// <summary>
      /// Each field comes from the bill-data key of the same lower-case name, except where a
      /// comment below says otherwise.
      /// </summary>
      public BillIndex(IHashObject billData)
      {
          this.billData = billData;
        userid = billData.GetValue<string>("userid");
        billsavestate= billData.GetValue<int>("billsavestate");
        billopenstate= billData.GetValue<int>("billopenstate");
        draft= billData.GetValue<int>("draft");
        // Derived rather than read. It is 1 when billopenstate is 4 and 0 for any other state,
        // e.g. billopenstate 2 gives 0.
        ismodi = billData.GetValue<int>("billopenstate") == 4 ? 1 : 0;
        vchcode= billData.GetValue<int>("vchcode");
        oldvchcode= billData.GetValue<int>("oldvchcode");
        vchtype= billData.GetValue<int>("vchtype");
        checkmode= billData.GetValue<int>("checkmode");
        // Always reset to 0 here, whatever the bill data holds.
        producttrade = 0;

        atypeid= billData.GetValue<string>("atypeid");
        etypeid= billData.GetValue<string>("etypeid");
        btypeid= billData.GetValue<string>("btypeid");
        gatherbtypeid= billData.GetValue<string>("gatherbtypeid");
        dtypeid= billData.GetValue<string>("dtypeid");
        ktypeid= billData.GetValue<string>("ktypeid");
        number= billData.GetValue<string>("number",string.Empty);
        // The isretail key feeds the lsretail field.
        lsretail = billData.GetValue<int>("isretail");
        ispos = billData.GetValue<int>("ispos", 0);
        // An empty or missing vipcardid string counts as no card and is stored as 0. Otherwise the
        // same key is read again as an int.
        vipcardid = string.IsNullOrEmpty(billData.GetValue<string>("vipcardid", string.Empty)) ? 0 : billData.GetValue<int>("vipcardid");
        savecardid = billData.GetValue<int>("savecardid");
        vipdiscount = billData.GetValue<int>("vipdiscount");
        gathertotal = billData.GetValue<decimal>("gathertotal", 0);
        preferentotal = billData.GetValue<decimal>("preferentotal", 0);
        bakvchcode = billData.GetValue<int>("bakvchcode", 0);
       
        returnvalue = billData.GetValue<int>("returnvalue", 0);
        outputdata = billData.GetValue<IHashObjectList>("outputdata");
        retaildlyorder = billData.GetValue<int>("retaildlyorder", 0);
        bakdlyorder = billData.GetValue<int>("bakdlyorder", 0);
        ndxreturn = billData.GetValue<int>("ndxreturn", 0);
        // Read from the feebtypeid key, although the field is named feebtype.
        feebtype = billData.GetValue<string>("feebtypeid");

        feepaytotal = billData.GetValue<decimal>("feepaytotal", 0);
        feeatypeid = billData.GetValue<string>("feeatypeid");

        macaddress = billData.GetValue<string>("macaddress");

        //清零加的
        retailvchcode = billData.GetValue<int>("retailvchcode", 0);

        colrowno = billData.GetValue<int>("colrowno", 0);
        // With no reversal source in the bill data, the flag is empty and the three source values
        // are 0.
        areterrflag = billData.GetValue<string>("areterrflag", string.Empty);
        areterrfromvchtype = billData.GetValue<int>("areterrfromvchtype", 0);
        areterrfromvchcode = billData.GetValue<int>("areterrfromvchcode", 0);
        areterrfromdlyorder = billData.GetValue<int>("areterrfromdlyorder", 0);
        retmsg = billData.GetValue<string>("retmsg", string.Empty);
        hightauditstatus = billData.GetValue<int>("hightauditstatus", 0);//审核功能状态
        checkmodes = billData.GetValue<string>("checkmodes");
      }

      /// <summary>
      /// Every property below only passes through to its field; setting one changes this object and
      /// not billData.
      /// </summary>
      public string UserId
      {
          get { return userid; }
          set { userid = value; }
      }
      public int HightauditStatus
      {
          get { return hightauditstatus; }

          set { hightauditstatus = value; }
      }
      public int Draft
        {
          get { return draft; }
          set { draft = value; }
      }

      /// <summary>
      /// Can be set on its own, so after construction it may no longer match BillOpenState being 4.
      /// </summary>
      public int IsModi
      {
          get { return ismodi; }
          set { ismodi = value; }
      }
      public int BillSaveState
        {
          get { return billsavestate; }
          set { billsavestate = value; }
      }
      public int BillOpenState
        {
          get { return billopenstate; }
          set { billopenstate = value; }
      }
      public int VchCode
        {
          get { return vchcode; }
          set { vchcode = value; }
      }
      public int BakVchCode
        {
          get { return bakvchcode; }
          set { bakvchcode = value; }
      }
      public int OldVchCode
        {
          get { return oldvchcode; }
          set { oldvchcode = value; }
      }
      public int VchType
        {
          get { return vchtype; }
          set { vchtype = value; }
      }
      public int CheckMode
        {
          get { return checkmode; }
          set { checkmode = value; }
      }

      /// <summary>
      /// Always 0 after the IHashObject constructor; only this setter changes it.
      /// </summary>
      public int ProductTrade
        {
          get { return producttrade; }
          set { producttrade = value; }
      }

      public string AtypeId
        {
          get { return atypeid; }
          set { atypeid = value; }
      }
      public string EtypeId
        {
          get { return etypeid; }
          set { etypeid = value; }
      }
      public string BtypeId
        {
          get { return btypeid; }
          set { btypeid = value; }
      }
      public string GatherBtypeId
        {
          get { return gatherbtypeid; }
          set { gatherbtypeid = value; }
      }
      public string DtypeId
        {
          get { return dtypeid; }
          set { dtypeid = value; }
      }
      public string KtypeId
        {
          get { return ktypeid; }
          set { ktypeid = value; }
      }
      public string Number
        {
          get { return number; }
          set { number = value; }
      }

      /// <summary>
      /// Spelled with a lower-case l and exposes the value read from the isretail key.
      /// </summary>
      public int lsRetail
      {
          get { return lsretail; }
          set { lsretail = value; }
      }
      public int IsPos
      {
          get { return ispos; }
          set { ispos = value; }
      }

      /// <summary>
      /// 0 means no VIP card, as set by the constructor when vipcardid is empty.
      /// </summary>
      public int VipCardID
        {
          get { return vipcardid; }
          set { vipcardid = value; }
      }
      public int SaveCardID
        {
            get { return savecardid; }
            set { savecardid = value; }
      }
      public int VipDiscount
        {
          get { return vipdiscount; }
          set { vipdiscount = value; }
      }

      public decimal GatherTotal
      {
          get { return gathertotal; }
          set { gathertotal = value; }
      }

      public decimal PreferenTotal
      {
          get { return preferentotal; }
          set { preferentotal = value; }
      }

      public int RetailDlyOrder
        {
            get { return retaildlyorder; }
            set { retaildlyorder = value; }
      }

      public int BakDlyOrder
        {
            get { return bakdlyorder; }
            set { bakdlyorder = value; }
      }

      public IHashObjectList OutPutData
        {
            get { return outputdata; }
            set { outputdata = value; }
      }
      public int ReturnValue
        {
            get { return returnvalue; }
            set { returnvalue = value; }
      }

      public int NdxReturn
      {
          get { return ndxreturn; }
          set { ndxreturn = value; }
      }

      public string FeeBtype
      {
          get { return feebtype; }
          set { feebtype = value; }
      }
      public decimal FeePayTotal
      {
          get { return feepaytotal; }
          set { feepaytotal = value; }
      }
      public string FeeAtypeId
      {
          get { return feeatypeid; }
          set { feeatypeid = value; }
      }
      public string MacAddress
      {
          get { return macaddress; }
          set { macaddress = value; }
      }

      public int RetailVchCode
      {
          get { return retailvchcode; }
          set { retailvchcode = value; }
      }
      /// <summary>
      /// No constructor fills this, so it reads 0 until set.
      /// </summary>
      public int InvoiceMode
      {
          get { return invoicemode; }
          set { invoicemode = value; }
      }

      public int ColRowNo
      {
          get { return colrowno; }
          set { colrowno = value; }
      }

      /// <summary>
      /// Empty when the bill carries no reversal flag.
      /// </summary>
      public string ARetErrFlag
      {
          get { return areterrflag; }
          set { areterrflag = value; }
      }

      public int ARetErrFromVchtype
      {
          get { return areterrfromvchtype; }
          set { areterrfromvchtype = value; }
      }
      public int ARetErrFromVchcode
      {
          get { return areterrfromvchcode; }
          set { areterrfromvchcode = value; }
      }
      public int ARetErrFromDlyOrder
      {
          get { return areterrfromdlyorder; }
          set { areterrfromdlyorder = value; }
      }

      public string RetMsg
      {
          get { return retmsg; }
          set { retmsg = value; }
      }

      /// <summary>
      /// Holds the checkmodes text, which is separate from the numeric CheckMode property.
      /// </summary>
      public string CheckModes
      {
          get { return checkmodes; }
          set { checkmodes = value; }
      }
    }
}
