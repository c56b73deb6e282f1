/*
 * Writes a bill's posting data to the database: the index row, detail rows, account rows, custom
 * fields, serial numbers, milestone rows, profit and distribution records, and draft rows derived
 * from related bills. Most writes run a Proc subclass on a DbHelper and read its result from
 * ReturnValues under the returnValue key. Results go into the shared BillIndex property, and later
 * calls read them back. The detail methods read VchCode, OldVchCode, BakVchCode, NdxReturn and
 * InvoiceMode as SaveDlyndx leaves them, so calling SaveDlyndx first hands them the codes it
 * produced. Detail rows are packed into separator-joined column strings, sized by
 * GetVchGridSaveMaxRow, and sent one batch per procedure call; methods with no DbHelper argument
 * open their own from GraspDbHelper.DbHelper.
 */
using System;
using System.Collections;
using System.Linq;
using System.Collections.Generic;
using System.Text;
using System.Data;

using Galbenia.Web.Script;
using BillOpenState = DorneLix.Proxy.BillOpenState;

/// <summary>
/// PassVch 的摘要说明
/// 功能：过帐的数据操作
/// </summary>
namespace LanmeLor.Bill
{

    public partial class PassVchDAL
    {
        /// <summary>
        /// Key under which a Proc's result is read from ReturnValues. Depending on the procedure,
        /// the value is either a plain int or a nested IHashObject that holds its own returnValue
        /// and often an outPutData list, so each caller reads it with the type its own procedure
        /// returns.
        /// </summary>
        private const string RETURN_VALUE = "returnValue";

        public PassVchDAL()
        {
        }

        /// <summary>
        /// The index passed here is the state shared by every method. SaveDlyndx writes the new
        /// codes into it, and the detail, serial, milestone and profit methods read them back, so
        /// one instance carries one bill's posting from index to details.
        /// </summary>
        public PassVchDAL(BillIndex billIndex)
        {
            BillIndex = billIndex;
        }

        /// <summary>
        /// Holds the bill's codes and per-call results between method calls. The parameterless
        /// constructor leaves it null, and any method that reads it needs it assigned first.
        /// </summary>
        public BillIndex BillIndex
        {
            get;
            set;
        }

        /// <summary>
        /// 保存单据过账索引
        /// </summary>
        /// <param name="billModel">单据对象Model</param>
        /// <param name="dbHelper">数据库操作（存储过程）类</param>
        public void SaveDlyndx(DbHelper dbHelper, IHashObject billModel)
        {
            
            // Saves the bill index row and updates BillIndex from the result. The procedure is
            // picked in two steps. Modify state uses ModiDlyNdxProc, except for vchtype 7, 8, 147,
            // 184 and 163 to 166, which always go through the type switch. Every other case takes
            // the procedure the switch on vchtype names.
            Proc proc = null;
            // The procedure receives this clone. Changes made for it, such as the draft flag set
            // for ItemSaleOrder, therefore stay off billModel, which is still read below for the
            // captions in error messages.
            IHashObject clone = billModel.Clone();
            int vchType = billModel.GetValue<int>("vchtype", 0);
            // Example: billopenstate Modify with vchtype 163 skips ModiDlyNdxProc and reaches
            // InsertStockDlyNdxProc in the switch. Modify with any type outside the excluded list,
            // 0 included when the key is missing, runs ModiDlyNdxProc.
            if (billModel.GetValue<int>("billopenstate", 0) == (int)BillOpenState.Modify && vchType != 7 && vchType != 8
                && vchType != 147 && vchType != 184 && vchType != 163 && vchType != 164 && vchType != 165 && vchType != 166)     //修改状态 
            {
                proc = new ModiDlyNdxProc();
            }
            else
            {
                switch (vchType)
                {
                    case (int)VchType.DlyOrder:         //购货订单
                    case (int)VchType.OrderBak:         //订单退货 
                        proc = new InsertDlyNdxOrderProc();
                        break;
                    case (int)VchType.Retail:           //客户零售
                    case (int)VchType.RetailBack:       //零售退货  
                        proc = new SaveRetailNdxProc();
                        break;
                    case 147:                           //请验
                    case 184:
                        proc = new InsertApplyNdxProc();
                        break;
                    case (int)VchType.ItemSaleOrder:    //部门销售订单
                        // Only the clone gets draft 0; the model the caller passed keeps whatever
                        // draft value it had.
                        clone["draft"] = 0;
                        proc = new InsertDlyNdxItemSaleOrderProc();
                        break;
                    case 163:                           //领料换退等库存单据
                    case 164:
                    case 165:
                    case 166:
                        proc = new InsertStockDlyNdxProc();
                        break;
                    case (int)VchType.DistPlanBill:     //调拨计划
                        proc = new AddDistNDX();
                        break;
                    case 901:                           //询价、报价单据
                    case 902:
                    case 998:
                    case 999:
                        proc = new AQpriceNdxInfoProc();//保存单据索引
                        break;
                    case 996:                           //发票
                    case 997:
                        proc = new SaveInvoiceNDXProc();//保存单据索引
                        break;

                    default:
                        
                        // Any vchtype not listed above uses BillIndexProc, including 0 when
                        // billModel has no vchtype key.
                        proc = new BillIndexProc();         //其它单据
                        break;
                }
                
            }
            // Runs the chosen procedure on the caller's dbHelper. What ReturnValues then holds
            // under returnValue depends on which procedure ran, and the switch below reads it
            // accordingly.
            proc.Run(dbHelper, clone);

            // The result is read by vchType alone, not by which procedure ran. In modify state,
            // the types outside the excluded list ran ModiDlyNdxProc but are still read here by
            // their own case.
            switch (vchType)
            {
                case 901:
                case 902:
                case 998:
                case 999:
                    // A non-negative result is the new bill code. The previous VchCode moves to
                    // OldVchCode, and SaveAskQuoteBillDlyInfo later passes that old code to
                    // CheckAskQuoteProc when it is above 0.
                    if (proc.ReturnValues.GetValue<int>(RETURN_VALUE) >= 0)
                    {
                        this.BillIndex.OldVchCode = this.BillIndex.VchCode;
                        this.BillIndex.VchCode = proc.ReturnValues.GetValue<int>(RETURN_VALUE);
                    }
                    else
                    {
                        // Negative codes -1 to -8 map to fixed messages; -2 and -7 insert captions
                        // read from billModel, empty when absent. Any other negative value throws
                        // nothing and leaves BillIndex unchanged.
                        switch (proc.ReturnValues.GetValue<int>(RETURN_VALUE))
                        {
                            case -1:
                                throw new MessageException("保存失败，单据编号重复！");
                            case -2:
                                throw new MessageException("保存失败，" + billModel.GetValue<string>("etypecation", string.Empty) + "信息已经被删除或分类！");
                            case -3:
                                throw new MessageException("保存失败，请稍后重试！");
                            case -4:
                                throw new MessageException("保存失败，部门信息已经被删除！");
                            case -5:
                                throw new MessageException("保存失败，往来单位信息已经被删除或分类！");
                            case -6:
                                throw new MessageException("保存失败，单据不存在或已被删除！");
                            case -7:                                
                                throw new MessageException("保存失败，" + billModel.GetValue<string>("ckpricecation", string.Empty) + "不存在或已经被删除,请重新选择！");
                            case -8:                                
                                throw new MessageException("保存失败，制单人信息已经被删除或分类！");
                        }
                    }
                    break;
                case (int)VchType.Retail:
                case (int)VchType.RetailBack:
                    // Retail procedures return a nested object. A negative returnValue inside it
                    // aborts the save; otherwise the retail code, the backing bill code and the
                    // raw result are all stored, with 0 for any missing key.
                    IHashObject outputdata = proc.ReturnValues.GetValue<IHashObject>(RETURN_VALUE);
                    if (outputdata.GetValue<int>(RETURN_VALUE, 0) < 0)
                    {
                        throw new MessageException("保存失败，单据可能已经被过账或删除！");
                    }
                    this.BillIndex.OldVchCode = this.BillIndex.VchCode;
                    // VchCode becomes @retailvchcode and BakVchCode becomes @bakvchcode.
                    // SaveBakdly sends both back as retailvchcode and bakvchcode, and the
                    // milestone and serial methods use BakVchCode for the second copy they write
                    // under the backing bill.
                    this.BillIndex.VchCode = outputdata.GetValue<int>("@retailvchcode", 0);
                    this.BillIndex.BakVchCode = outputdata.GetValue<int>("@bakvchcode", 0);
                    this.BillIndex.NdxReturn = outputdata.GetValue<int>(RETURN_VALUE, 0);
                    break;
                case (int)VchType.DistPlanBill:     //调拨计划
                    // The distribution plan result carries the code, an error number and a message
                    // together. VchCode is set before the error check, so on failure it still
                    // holds retvchcode, and OldVchCode is not touched in this case.
                    IHashObject distndx = proc.ReturnValues.GetValue<IHashObject>(RETURN_VALUE);
                    this.BillIndex.VchCode = distndx.GetValue<int>("retvchcode");
                    this.BillIndex.ReturnValue = distndx.GetValue<int>("erroNum", 0);
                    this.BillIndex.RetMsg = distndx.GetValue<string>("retmsg", string.Empty);
                    if (this.BillIndex.ReturnValue < 0)
                    {
                        throw new MessageException(this.BillIndex.RetMsg);
                    }   
                    break;
                case 996:                           //发票
                case 997:
                    // Invoices keep the raw result in NdxReturn and the clone's invoicemode in
                    // InvoiceMode. SaveInvoiceDly skips every row when NdxReturn is negative and
                    // saves by product when InvoiceMode is 1. VchCode is not changed here.
                    this.BillIndex.NdxReturn = proc.ReturnValues.GetValue<int>(RETURN_VALUE);
                    this.BillIndex.InvoiceMode = clone.GetValue<int>("invoicemode", 0);
                    break;
                default:

                    // A negative int aborts; otherwise it becomes VchCode and the previous one
                    // moves to OldVchCode. Example: VchCode 120 and result 345 leave OldVchCode
                    // 120 and VchCode 345, the pair the modify branches of the detail methods send
                    // as vchcode and modivchcode.
                    if (proc.ReturnValues.GetValue<int>(RETURN_VALUE) < 0)
                    {
                        throw new MessageException("保存失败，单据可能已经被过账或删除！");
                    }
                    this.BillIndex.OldVchCode = this.BillIndex.VchCode;
                    this.BillIndex.VchCode = proc.ReturnValues.GetValue<int>(RETURN_VALUE);
                    break;
            }

        }

        /// <summary>
        /// 普通单据详细表过账
        /// </summary>
        /// <param name="dbHelper">数据库操作对象</param>
        /// <param name="details">单据详细信息</param>
        public void SaveBakdly(DbHelper dbHelper, IList details, int billOpenState = 0, int vchtype = 0)
        {
            // Sends the detail rows in batches, each packing up to maxRow rows into one string per
            // column for a single procedure call. rowCount counts rows in the current batch and
            // splitNumber counts batches already sent, so rowCount + splitNumber * maxRow is the
            // number of rows used so far.
            int rowCount = 0;                                               //列数

            // From GetVchGridSaveMaxRow: 200 when a row lacks ptypeid or there are 202 or more
            // rows whose first 201 ids fit in 7000 characters; otherwise the row count capped at
            // 50.
            int maxRow = GetVchGridSaveMaxRow(details);          //保存的最大行数
            // colIndex numbers rows across the whole call and is never reset between batches. With
            // maxRow 50, the second batch therefore sends rowid values 51 to 100, not 1 to 50.
            int colIndex = 0;                                               //number of colunms
            int splitNumber = 0;                                            //the start number of parameter

            // Every value is appended with this separator in front, so each column string starts
            // with it and holds one entry per row. A null value appends just the separator, which
            // keeps the entries of all columns at the same positions.
            string split = "ǎǒǜ";
            string modiVchCode = string.Empty;
            string vchTypeText = string.Empty;
            string vchCode = string.Empty;
            // One builder per column; after each batch has been sent they are emptied for the next
            // one.
            StringBuilder i_rowid = new StringBuilder();
            StringBuilder i_colrowno = new StringBuilder();

            StringBuilder i_atypeid = new StringBuilder();
            StringBuilder i_btypeid = new StringBuilder();
            StringBuilder i_etypeid = new StringBuilder();
            StringBuilder i_ktypeid = new StringBuilder();
            StringBuilder i_ktypeid2 = new StringBuilder();
            StringBuilder i_kwtypeid = new StringBuilder();
            StringBuilder i_ptypeid = new StringBuilder();
            StringBuilder i_qty = new StringBuilder();
            StringBuilder i_discount = new StringBuilder();
            StringBuilder i_discountPrice = new StringBuilder();
            StringBuilder i_costTotal = new StringBuilder();
            StringBuilder i_costPrice = new StringBuilder();
            StringBuilder i_blockNo = new StringBuilder();
            StringBuilder i_goodsNo = new StringBuilder();
            StringBuilder i_price = new StringBuilder();
            StringBuilder i_total = new StringBuilder();
            StringBuilder i_prodate = new StringBuilder();
            StringBuilder i_jhdate = new StringBuilder();

            StringBuilder i_taxPrice = new StringBuilder();
            StringBuilder i_taxTotal = new StringBuilder();
            StringBuilder i_comment = new StringBuilder();

            StringBuilder i_date = new StringBuilder();
            StringBuilder i_usedType = new StringBuilder();
            StringBuilder i_period = new StringBuilder();
            StringBuilder i_tax_total = new StringBuilder();
            StringBuilder i_tax = new StringBuilder();
            StringBuilder i_discountTotal = new StringBuilder();

            StringBuilder i_assQty = new StringBuilder();
            StringBuilder i_assPrice = new StringBuilder();
            StringBuilder i_assDiscountPrice = new StringBuilder();
            StringBuilder i_assTaxPrice = new StringBuilder();

            StringBuilder i_unitRate = new StringBuilder();
            StringBuilder i_costMode = new StringBuilder();
            StringBuilder i_unit = new StringBuilder();
            StringBuilder i_orderCode = new StringBuilder();
            StringBuilder i_orderDlyCode = new StringBuilder();
            StringBuilder i_orderVchType = new StringBuilder();

            StringBuilder i_goodsBatchId = new StringBuilder();
            StringBuilder i_uBarcode = new StringBuilder();
            StringBuilder i_invocetotal = new StringBuilder();
            StringBuilder i_projectid = new StringBuilder();
            StringBuilder i_usefulenddate = new StringBuilder();

            StringBuilder i_retailprice = new StringBuilder();
            StringBuilder i_handinputzero = new StringBuilder();
            StringBuilder i_pstatus = new StringBuilder();
            StringBuilder i_vipcardid = new StringBuilder();
            StringBuilder i_promovchcode = new StringBuilder();
            StringBuilder i_pdummycode = new StringBuilder();
            StringBuilder i_promotype = new StringBuilder();

            StringBuilder i_feetotal = new StringBuilder();
            StringBuilder i_stufftotal = new StringBuilder();
            StringBuilder i_mentotal = new StringBuilder();
            StringBuilder i_produretotal = new StringBuilder();
            StringBuilder i_inprice = new StringBuilder();
            StringBuilder i_intotal = new StringBuilder();

            StringBuilder i_sideqty = new StringBuilder();
            StringBuilder i_pgmancode = new StringBuilder();
            StringBuilder i_snmancode = new StringBuilder();
            StringBuilder i_pgholqty = new StringBuilder();
            StringBuilder i_pgholinqty = new StringBuilder();
            StringBuilder i_dlyorder = new StringBuilder();
            StringBuilder i_orderuniqueid = new StringBuilder();
            StringBuilder i_menid = new StringBuilder();
            StringBuilder i_rationqty = new StringBuilder();
            StringBuilder i_retailnoincome = new StringBuilder();
            StringBuilder i_inputcostprice = new StringBuilder();
            StringBuilder i_istypeid = new StringBuilder();
            StringBuilder i_tmpdlyorder = new StringBuilder();
            StringBuilder i_typestate = new StringBuilder();
            StringBuilder i_yearperiod = new StringBuilder();
            StringBuilder i_invoceTotal = new StringBuilder();
            StringBuilder i_upnumber = new StringBuilder();
            StringBuilder i_Newdlyorder = new StringBuilder();
            StringBuilder i_kwmancode = new StringBuilder();
            StringBuilder i_acceptqty = new StringBuilder();
            StringBuilder i_acceptpgholqty = new StringBuilder();
            StringBuilder i_acceptpgholinqty = new StringBuilder();
            StringBuilder i_acceptsideqty = new StringBuilder();
            StringBuilder i_uniqueid = new StringBuilder();
            StringBuilder i_assacceptqty = new StringBuilder();
            StringBuilder i_sltypeid = new StringBuilder();
            StringBuilder i_sltypeid2 = new StringBuilder();
            string saveoption = string.Empty;
            string savedupdata = string.Empty;
            i_rowid = new StringBuilder();
            i_colrowno = new StringBuilder();
            modiVchCode = string.Empty;
            vchCode = string.Empty;
            i_atypeid = new StringBuilder();
            i_btypeid = new StringBuilder();
            i_etypeid = new StringBuilder();
            i_ktypeid = new StringBuilder();
            i_ktypeid2 = new StringBuilder();
            i_kwtypeid = new StringBuilder();
            i_ptypeid = new StringBuilder();
            i_qty = new StringBuilder();
            i_discount = new StringBuilder();
            i_discountPrice = new StringBuilder();
            i_costTotal = new StringBuilder();
            i_costPrice = new StringBuilder();
            i_blockNo = new StringBuilder();
            i_goodsNo = new StringBuilder();
            i_price = new StringBuilder();
            i_total = new StringBuilder();
            i_prodate = new StringBuilder();
            i_jhdate = new StringBuilder();
            i_taxPrice = new StringBuilder();
            i_taxTotal = new StringBuilder();
            i_comment = new StringBuilder();
            i_date = new StringBuilder();
            i_usedType = new StringBuilder();
            i_period = new StringBuilder();
            i_tax_total = new StringBuilder();
            i_tax = new StringBuilder();
            i_discountTotal = new StringBuilder();
            i_assQty = new StringBuilder();
            i_assPrice = new StringBuilder();
            i_assDiscountPrice = new StringBuilder();
            i_assTaxPrice = new StringBuilder();
            i_unitRate = new StringBuilder();
            vchTypeText = string.Empty;
            i_costMode = new StringBuilder();
            i_unit = new StringBuilder();
            i_orderCode = new StringBuilder();
            i_orderDlyCode = new StringBuilder();
            i_orderVchType = new StringBuilder();
            i_goodsBatchId = new StringBuilder();
            i_uBarcode = new StringBuilder();
            i_invocetotal = new StringBuilder();
            i_projectid = new StringBuilder();
            i_usefulenddate = new StringBuilder();
            i_retailprice = new StringBuilder();
            i_handinputzero = new StringBuilder();
            i_pstatus = new StringBuilder();
            i_vipcardid = new StringBuilder();
            i_promovchcode = new StringBuilder();
            i_pdummycode = new StringBuilder();
            i_promotype = new StringBuilder();
            i_feetotal = new StringBuilder();
            i_stufftotal = new StringBuilder();
            i_mentotal = new StringBuilder();
            i_produretotal = new StringBuilder();
            i_inprice = new StringBuilder();
            i_intotal = new StringBuilder();
            i_sideqty = new StringBuilder();
            i_pgmancode = new StringBuilder();
            i_snmancode = new StringBuilder();
            i_pgholqty = new StringBuilder();
            i_pgholinqty = new StringBuilder();
            i_dlyorder = new StringBuilder();
            i_orderuniqueid = new StringBuilder();
            i_rationqty = new StringBuilder();
            i_menid = new StringBuilder();
            i_typestate = new StringBuilder();
            i_yearperiod = new StringBuilder();
            i_invoceTotal = new StringBuilder();
            i_upnumber = new StringBuilder();
            i_Newdlyorder = new StringBuilder();
            i_kwmancode = new StringBuilder();
            i_acceptqty = new StringBuilder();
            i_acceptpgholqty = new StringBuilder();
            i_acceptpgholinqty = new StringBuilder();
            i_acceptsideqty = new StringBuilder();
            i_uniqueid = new StringBuilder();
            i_assacceptqty = new StringBuilder();
            i_sltypeid = new StringBuilder();
            i_sltypeid2 = new StringBuilder();
            saveoption = string.Empty;
            savedupdata = string.Empty;
            // Example with 120 rows and maxRow 50. Rows 1 to 50 fill the builders, and the 50th
            // falls through to save batch 0. Rows 51 to 100 save batch 1. At row 120, rowCount is
            // 20 and 20 + 2 * 50 = 120 is not below 120, so the last 20 rows save as batch 2.
            foreach (IHashObject item in details)
            {
                // A row is added only while the batch has room and rows remain. After it is added,
                // control reaches the save code below only when the batch is full or this was the
                // last row.
                if (rowCount < maxRow && (rowCount + splitNumber * maxRow) < details.Count)
                {
                    colIndex += 1;
                    i_rowid.Append(split + colIndex);
                    i_colrowno.Append(split + item.GetValue<string>("colrowno"));
                    // billOpenState 4 with vchtype 7, 8, 147 or 184 sends VchCode unchanged. State
                    // 4 with any other type sends VchCode as modivchcode and OldVchCode as
                    // vchcode, the pair SaveDlyndx leaves once it has replaced VchCode with the
                    // new result.
                    if (billOpenState == 4)
                    {
                        if (vchtype == 7 || vchtype == 8 || vchtype == 147 || vchtype == 184)
                        {
                            vchCode = this.BillIndex.VchCode.ToString();
                        }
                        else
                        {
                            modiVchCode = this.BillIndex.VchCode.ToString();
                            vchCode = this.BillIndex.OldVchCode.ToString();
                        }
                    }
                    else
                    {
                        vchCode = this.BillIndex.VchCode.ToString();
                    }

                    // These are read per row but held in one variable each, so the value sent with
                    // a batch is the one from its last row.
                    saveoption = item.GetValue<string>("saveoption", string.Empty);
                    savedupdata = item.GetValue<string>("savedupdata", string.Empty);
                    // The bill type sent in billdata comes from BillIndex.VchType, while the
                    // procedure below is chosen from the vchtype parameter; the two are
                    // independent inputs.
                    vchTypeText = this.BillIndex.VchType.ToString();

                    i_atypeid.Append(split + item.GetValue<string>("atypeid"));
                    i_btypeid.Append(split + item.GetValue<string>("btypeid"));
                    i_etypeid.Append(split + item.GetValue<string>("etypeid"));
                    i_ktypeid.Append(split + item.GetValue<string>("ktypeid"));
                    i_ktypeid2.Append(split + item.GetValue<string>("ktypeid2"));
                    i_kwtypeid.Append(split + item.GetValue<string>("kwtypeid"));
                    i_ptypeid.Append(split + item.GetValue<string>("ptypeid"));
                    i_qty.Append(split + item.GetValue<string>("qty"));
                    i_discount.Append(split + item.GetValue<string>("discount"));
                    i_discountPrice.Append(split + item.GetValue<string>("discountprice"));
                    i_costTotal.Append(split + item.GetValue<string>("costtotal"));
                    i_costPrice.Append(split + item.GetValue<string>("costprice"));
                    i_blockNo.Append(split + item.GetValue<string>("blockno"));
                    i_goodsNo.Append(split + item.GetValue<string>("goodsno"));
                    i_price.Append(split + item.GetValue<string>("price"));
                    i_total.Append(split + item.GetValue<string>("total"));
                    i_prodate.Append(split + item.GetValue<string>("prodate"));
                    i_jhdate.Append(split + item.GetValue<string>("jhdate"));

                    i_taxPrice.Append(split + item.GetValue<string>("taxprice"));
                    i_taxTotal.Append(split + item.GetValue<string>("taxtotal"));
                    i_comment.Append(split + item.GetValue<string>("comment"));

                    i_date.Append(split + item.GetValue<string>("date"));
                    i_usedType.Append(split + item.GetValue<string>("usedtype"));
                    i_period.Append(split + item.GetValue<string>("period"));
                    i_tax_total.Append(split + item.GetValue<string>("tax_total"));
                    i_tax.Append(split + item.GetValue<string>("tax"));
                    i_discountTotal.Append(split + item.GetValue<string>("discounttotal"));
                    i_assQty.Append(split + item.GetValue<string>("assqty"));
                    i_assPrice.Append(split + item.GetValue<string>("assprice"));
                    i_assDiscountPrice.Append(split + item.GetValue<string>("assdiscountprice"));
                    i_assTaxPrice.Append(split + item.GetValue<string>("asstaxprice"));
                    i_unitRate.Append(split + item.GetValue<string>("unitrate"));
                    i_costMode.Append(split + item.GetValue<string>("costmode"));
                    i_unit.Append(split + item.GetValue<string>("unit"));
                    i_orderCode.Append(split + item.GetValue<string>("ordercode"));
                    i_orderDlyCode.Append(split + item.GetValue<string>("orderdlycode"));
                    i_orderVchType.Append(split + item.GetValue<string>("ordervchtype"));

                    i_goodsBatchId.Append(split + item.GetValue<string>("goodsbatchid"));
                    i_uBarcode.Append(split + item.GetValue<string>("ubarcode"));
                    i_invocetotal.Append(split + item.GetValue<string>("invocetotal"));
                    i_projectid.Append(split + item.GetValue<string>("projectid"));
                    i_usefulenddate.Append(split + item.GetValue<string>("usefulenddate"));
                    i_retailprice.Append(split + item.GetValue<string>("retailprice"));
                    i_handinputzero.Append(split + item.GetValue<string>("handinputzero"));
                    i_pstatus.Append(split + item.GetValue<string>("pstatus"));
                    i_vipcardid.Append(split + item.GetValue<string>("vipcardid"));
                    i_promovchcode.Append(split + item.GetValue<string>("promovchcode"));
                    i_pdummycode.Append(split + item.GetValue<string>("pdummycode"));
                    i_promotype.Append(split + item.GetValue<string>("promotype"));
                    i_feetotal.Append(split + item.GetValue<string>("feetotal"));
                    i_stufftotal.Append(split + item.GetValue<string>("stufftotal"));
                    i_mentotal.Append(split + item.GetValue<string>("mentotal"));
                    i_produretotal.Append(split + item.GetValue<string>("produretotal"));
                    i_inprice.Append(split + item.GetValue<string>("inprice"));
                    i_intotal.Append(split + item.GetValue<string>("intotal"));
                    i_sideqty.Append(split + item.GetValue<string>("sideqty"));
                    i_pgmancode.Append(split + item.GetValue<string>("pgmancode"));
                    i_snmancode.Append(split + item.GetValue<string>("snmancode"));
                    i_pgholqty.Append(split + item.GetValue<string>("pgholqty"));
                    i_pgholinqty.Append(split + item.GetValue<string>("pgholinqty"));
                    i_dlyorder.Append(split + item.GetValue<string>("dlyorder"));
                    i_orderuniqueid.Append(split + item.GetValue<string>("orderuniqueid"));
                    i_menid.Append(split + item.GetValue<string>("menid"));
                    i_rationqty.Append(split + item.GetValue<string>("rationqty"));
                    // The handzerocost value is gathered into i_retailnoincome and sent back under
                    // handzerocost in the retail block of billdata.
                    i_retailnoincome.Append(split + item.GetValue<string>("handzerocost"));
                    // These keys fall back to an empty string when absent; the keys above use
                    // GetValue's own default.
                    i_inputcostprice.Append(split + item.GetValue<string>("inputcostprice", string.Empty));
                    i_istypeid.Append(split + item.GetValue<string>("istypeid", string.Empty));
                    i_tmpdlyorder.Append(split + item.GetValue<string>("tmpdlyorder", string.Empty));
                    i_typestate.Append(split + item.GetValue<string>("typestate", string.Empty));
                    i_yearperiod.Append(split + item.GetValue<string>("yearperiod", string.Empty));
                    // invocetotal and dlyorder are each gathered twice. In billdata, the later
                    // assignments to those keys overwrite the earlier ones with the same text.
                    i_invoceTotal.Append(split + item.GetValue<string>("invocetotal"));
                    i_upnumber.Append(split + item.GetValue<string>("upnumber"));
                    i_Newdlyorder.Append(split + item.GetValue<string>("dlyorder"));
                    i_kwmancode.Append(split + item.GetValue<string>("kwmancode", string.Empty));
                    i_acceptqty.Append(split + item.GetValue<string>("acceptqty", string.Empty));
                    i_acceptpgholqty.Append(split + item.GetValue<string>("acceptpgholqty", string.Empty));
                    i_acceptpgholinqty.Append(split + item.GetValue<string>("acceptpgholinqty", string.Empty));
                    i_acceptsideqty.Append(split + item.GetValue<string>("acceptsideqty", string.Empty));
                    i_uniqueid.Append(split + item.GetValue<string>("uniqueid", string.Empty));
                    i_assacceptqty.Append(split + item.GetValue<string>("assacceptqty", string.Empty));
                    i_sltypeid.Append(split + item.GetValue<string>("sltypeid", string.Empty));
                    i_sltypeid2.Append(split + item.GetValue<string>("sltypeid2", string.Empty));
                    // Keep gathering while rows remain and the batch has room; otherwise fall
                    // through and send this batch.
                    ++rowCount;
                    if (((rowCount + splitNumber * maxRow) < details.Count) && rowCount < maxRow)
                    {
                        continue;
                    }
                }
                Proc proc = null;
                // The procedure is picked per batch. State 4 uses InsertBillDetailModifyProc
                // except for the same type codes SaveDlyndx excludes from its modify path; those
                // and all other states go by vchtype.
                if (billOpenState == 4 && vchtype != 7 && vchtype != 8
                    && vchtype != 147 && vchtype != 184 && vchtype != 163 && vchtype != 164 && vchtype != 165 && vchtype != 166)     //修改状态 
                {
                    proc = new InsertBillDetailModifyProc();
                }
                else
                {
                    // Unlisted types, including the default parameter value 0, use
                    // InsertBillDetailProc.
                    switch (vchtype)
                    {
                        // 购货订单、退货
                        case (int)VchType.DlyOrder:     
                        case (int)VchType.OrderBak:     
                            proc = new InsertbakdlyorderProc();
                            break;
                        // 零售、零售退货 
                        case (int)VchType.Retail:       
                        case (int)VchType.RetailBack:
                            proc = new SaveRetailDlyProc();
                            break;
                        // 请验
                        case 147:        
                        case 184:
                            proc = new InsertApplyDetailProc();
                            break;
                        // 部门销售
                        case (int)VchType.ItemSaleOrder://部门销售订单
                            proc = new InsertItemSaleOrderDlyProc();
                            break;
                        case (int)VchType.ItemSale:
                            proc = new Z_InsertItemSaleDlyProc();
                            break;
                        // 领料换退等库存单据
                        case 163:
                        case 164:
                        case 165:
                        case 166:
                            proc = new InsertStockDlyDetailProc();
                            break;

                        // 绩效调拨
                        case 173:
                        case 174:
                            proc = new InsertProfitDly();
                            break;

                        // 询价、报价单据
                        case 901:
                        case 902:
                        case 998:
                        case 999:
                            // Ask and quote bills save row by row with the whole details list and
                            // return at the first batch end. The batch strings gathered so far are
                            // not sent, and no later batch is formed.
                            SaveAskQuoteBillDlyInfo(dbHelper, details);
                            return;

                        // 发票
                        case 996:
                        case 997:
                            // Invoice rows likewise go to SaveInvoiceDly with the full list at the
                            // first batch end, which ends this method.
                            SaveInvoiceDly(dbHelper, details);
                            return;

                        default:
                            proc = new InsertBillDetailProc();
                            break;
                    }
                }
                // A new parameter object per batch. The keys are the procedure's parameter names,
                // and every column string holds only this batch's rows.
                IHashObject billdata = new HashObject();
                billdata["saveoption"] = saveoption;
                billdata["savedupdata"] = savedupdata;

                //传入
                //====================
                billdata["retailvchcode"] = this.BillIndex.VchCode;
                billdata["bakvchcode"] = this.BillIndex.BakVchCode;
                billdata["handzerocost"] = i_retailnoincome.ToString();
                billdata["inputcostprice"] = i_inputcostprice.ToString();
                //====================
                billdata["rowid"] = i_rowid.ToString();
                billdata["colrowno"] = i_colrowno.ToString();
                // modivchcode stays empty except in state 4 with a type outside 7, 8, 147 and 184.
                billdata["modivchcode"] = modiVchCode.ToString();
                billdata["vchcode"] = vchCode.ToString();
                billdata["atypeid"] = i_atypeid.ToString();
                billdata["btypeid"] = i_btypeid.ToString();
                billdata["etypeid"] = i_etypeid.ToString();
                billdata["ktypeid"] = i_ktypeid.ToString();
                billdata["ktypeid2"] = i_ktypeid2.ToString();
                billdata["kwtypeid"] = i_kwtypeid.ToString();
                billdata["ptypeid"] = i_ptypeid.ToString();
                billdata["qty"] = i_qty.ToString();
                billdata["discount"] = i_discount.ToString();
                billdata["discountprice"] = i_discountPrice.ToString();
                billdata["costtotal"] = i_costTotal.ToString();
                billdata["costprice"] = i_costPrice.ToString();
                billdata["blockno"] = i_blockNo.ToString();
                billdata["goodsno"] = i_goodsNo.ToString();
                billdata["price"] = i_price.ToString();
                billdata["total"] = i_total.ToString();
                billdata["prodate"] = i_prodate.ToString();
                billdata["jhdate"] = i_jhdate.ToString();

                billdata["taxprice"] = i_taxPrice.ToString();
                billdata["taxtotal"] = i_taxTotal.ToString();
                billdata["comment"] = i_comment.ToString();

                billdata["date"] = i_date.ToString();
                billdata["usedtype"] = i_usedType.ToString();
                billdata["period"] = i_period.ToString();
                billdata["tax_total"] = i_tax_total.ToString();
                billdata["tax"] = i_tax.ToString();
                billdata["discounttotal"] = i_discountTotal.ToString();
                billdata["assqty"] = i_assQty.ToString();
                billdata["assprice"] = i_assPrice.ToString();
                billdata["assdiscountprice"] = i_assDiscountPrice.ToString();
                billdata["asstaxprice"] = i_assTaxPrice.ToString();
                billdata["unitrate"] = i_unitRate.ToString();
                billdata["vchtype"] = vchTypeText.ToString();
                billdata["costmode"] = i_costMode.ToString();
                billdata["unit"] = i_unit.ToString();
                billdata["ordercode"] = i_orderCode.ToString();
                billdata["orderdlycode"] = i_orderDlyCode.ToString();
                billdata["ordervchtype"] = i_orderVchType.ToString();
                //为支持条码 
                billdata["goodsbatchid"] = i_goodsBatchId.ToString();
                billdata["barcode"] = i_uBarcode.ToString();
                billdata["invocetotal"] = i_invocetotal.ToString();
                billdata["projectid"] = i_projectid.ToString();
                billdata["usefulenddate"] = i_usefulenddate.ToString();
                billdata["retailprice"] = i_retailprice.ToString();
                billdata["handinputzero"] = i_handinputzero.ToString();
                billdata["pstatus"] = i_pstatus.ToString();
                billdata["vipcardid"] = i_vipcardid.ToString();
                billdata["promovchcode"] = i_promovchcode.ToString();
                billdata["pdummycode"] = i_pdummycode.ToString();
                billdata["promotype"] = i_promotype.ToString();

                billdata["feetotal"] = i_feetotal.ToString();
                billdata["stufftotal"] = i_stufftotal.ToString();
                billdata["mentotal"] = i_mentotal.ToString();
                billdata["produretotal"] = i_produretotal.ToString();
                billdata["inprice"] = i_inprice.ToString();
                billdata["intotal"] = i_intotal.ToString();

                //维修管理
                billdata["sideqty"] = i_sideqty.ToString();
                billdata["pgmancode"] = i_pgmancode.ToString();
                billdata["snmancode"] = i_snmancode.ToString();
                billdata["pgholqty"] = i_pgholqty.ToString();
                billdata["pgholinqty"] = i_pgholinqty.ToString();
                billdata["dlyorder"] = i_dlyorder.ToString();
                billdata["orderuniqueid"] = i_orderuniqueid.ToString();
                billdata["rationqty"] = i_rationqty.ToString();
                billdata["menid"] = i_menid.ToString();

                billdata["istypeid"] = i_istypeid.ToString();
                billdata["tmpdlyorder"] = i_tmpdlyorder.ToString();
                billdata["typestate"] = i_typestate.ToString();
                billdata["yearperiod"] = i_yearperiod.ToString();
                billdata["invocetotal"] = i_invoceTotal.ToString();
                billdata["upnumber"] = i_upnumber.ToString();

                billdata["dlyorder"] = i_Newdlyorder.ToString();
                billdata["kwmancode"] = i_kwmancode.ToString();
                //自主请验
                billdata["acceptqty"] = i_acceptqty.ToString();
                billdata["acceppgholqty"] = i_acceptpgholqty.ToString();
                billdata["accepgholinqty"] = i_acceptpgholinqty.ToString();
                billdata["acceptsideqty"] = i_acceptsideqty.ToString();
                billdata["assacceptqty"] = i_assacceptqty.ToString();
                billdata["uniqueid"] = i_uniqueid.ToString();

                billdata["sltypeid"] = i_sltypeid.ToString();
                billdata["sltypeid2"] = i_sltypeid2.ToString();

                // Runs one batch on the caller's dbHelper. An exception below stops later batches
                // but does not itself undo the earlier ones.
                proc.Run(dbHelper, billdata);

                // For these procedures, returnValue holds a nested object with its own returnValue
                // and an outPutData list of result rows.
                IHashObject returnValues = proc.ReturnValues.GetValue<IHashObject>("returnValue");

                // Non-retail results are copied into the UI details at this batch's offset.
                // CopySnData does nothing unless the nested returnValue is 0, so this runs
                // harmlessly before the error check below.
                List<int> sourcevchtype = new List<int>() { (int)VchType.Retail, (int)VchType.RetailBack };
                if (!sourcevchtype.Contains(vchtype))
                {
                    this.CopySnData(returnValues, splitNumber, maxRow);
                }
                if (vchtype == (int)VchType.Retail || vchtype == (int)VchType.RetailBack )
                {
                    IHashObject outputdata = proc.ReturnValues.GetValue<IHashObject>(RETURN_VALUE);
                    IHashObjectList outputdatalist = outputdata.GetValue<IHashObjectList>("outPutData");
                    // A single output row that has an empty-string key gets that entry moved to
                    // invalidKey, so OutPutData is passed on without an empty key.
                    if (outputdatalist.Count == 1 && outputdatalist[0].ContainsKey(""))
                    {
                        IHashObject IHoutputdatalist = outputdatalist[0];
                        object val = IHoutputdatalist[""];
                        //添加新键
                        IHoutputdatalist.Add("invalidKey", val);
                        //去除原键
                        IHoutputdatalist.Remove("");
                    }
                    this.BillIndex.OutPutData = outputdatalist;
                    this.BillIndex.ReturnValue = outputdata.GetValue<int>(RETURN_VALUE, 0);
                    //表头记录客户零售、零售退货订单号和预出库订单号
                    this.BillIndex.RetailDlyOrder = this.BillIndex.OutPutData[0].GetValue<int>("retaildlyorder", 0);
                    this.BillIndex.BakDlyOrder = this.BillIndex.OutPutData[0].GetValue<int>("bakdlyorder", 0);
                    // Retail results are copied after BillIndex is updated, at the same batch
                    // offset as the non-retail path.
                    this.CopySnData(returnValues, splitNumber, maxRow);
                }
                else
                {
                    // Negative results: -2 records OutPutData only, leaving ReturnValue as it was,
                    // while -4 and -10 record both. Each of these returns at once, so later
                    // batches are not sent and the outcome shows only in BillIndex. Any other
                    // negative value throws.
                    if (returnValues.GetValue<int>(RETURN_VALUE) < 0)
                    {
                        if (returnValues.GetValue<int>("returnValue") == -2)
                        {
                            this.BillIndex.OutPutData = returnValues.GetValue<IHashObjectList>("outPutData", null);
                            return;
                        }
                        else if (returnValues.GetValue<int>("returnValue") == -4)
                        {
                            this.BillIndex.ReturnValue = returnValues.GetValue<int>(RETURN_VALUE, 0);
                            this.BillIndex.OutPutData = returnValues.GetValue<IHashObjectList>("outPutData", null);
                            return;
                        }
                        else if (returnValues.GetValue<int>("returnValue") == -10)
                        {
                            this.BillIndex.ReturnValue = returnValues.GetValue<int>(RETURN_VALUE, 0);
                            this.BillIndex.OutPutData = returnValues.GetValue<IHashObjectList>("outPutData", null);
                            return;
                        }
                        else
                        {
                            throw new MessageException("保存失败，请稍后重试！");
                        }
                    }
                }
                // Reset for the next batch. rowCount goes back to 0, splitNumber advances so the
                // count of rows used stays right, and every column builder is emptied. colIndex is
                // kept, so row ids keep counting.
                rowCount = 0;
                ++splitNumber;
                i_rowid.Clear();
                i_rowid.Clear();
                i_colrowno.Clear();

                i_atypeid.Clear();
                i_btypeid.Clear();
                i_etypeid.Clear();
                i_ktypeid.Clear();
                i_ktypeid2.Clear();
                i_kwtypeid.Clear();
                i_ptypeid.Clear();
                i_qty.Clear();
                i_discount.Clear();
                i_discountPrice.Clear();
                i_costTotal.Clear();
                i_costPrice.Clear();
                i_blockNo.Clear();
                i_goodsNo.Clear();
                i_price.Clear();
                i_total.Clear();
                i_prodate.Clear();
                i_jhdate.Clear();

                i_taxPrice.Clear();
                i_taxTotal.Clear();
                i_comment.Clear();

                i_date.Clear();
                i_usedType.Clear();
                i_period.Clear();
                i_tax_total.Clear();
                i_tax.Clear();
                i_discountTotal.Clear();
                i_assQty.Clear();
                i_assPrice.Clear();
                i_assDiscountPrice.Clear();
                i_assTaxPrice.Clear();
                i_unitRate.Clear();
                i_costMode.Clear();
                i_unit.Clear();
                i_orderCode.Clear();
                i_orderDlyCode.Clear();
                i_orderVchType.Clear();
                i_goodsBatchId.Clear();
                i_uBarcode.Clear();
                i_invocetotal.Clear();
                i_projectid.Clear();
                i_usefulenddate.Clear();
                i_retailprice.Clear();
                i_handinputzero.Clear();
                i_pstatus.Clear();
                i_vipcardid.Clear();
                i_promovchcode.Clear(); 
                i_pdummycode.Clear();
                i_promotype.Clear();
                i_feetotal.Clear();
                i_stufftotal.Clear();
                i_mentotal.Clear();
                i_produretotal.Clear();
                i_inprice.Clear();
                i_intotal.Clear();
                i_sideqty.Clear();
                i_pgmancode.Clear();
                i_snmancode.Clear();
                i_pgholqty.Clear();
                i_pgholinqty.Clear();
                i_dlyorder.Clear();
                i_retailnoincome.Clear();
                i_inputcostprice.Clear();
                i_orderuniqueid .Clear();
                i_rationqty.Clear();    
                i_menid.Clear();
                i_istypeid.Clear();
                i_tmpdlyorder.Clear();
                i_typestate.Clear();
                i_yearperiod.Clear();
                i_invoceTotal.Clear();
                i_upnumber.Clear();
                i_Newdlyorder.Clear();

                i_kwmancode.Clear();
                //自主请验
                i_acceptqty.Clear();
                i_acceptpgholinqty.Clear();
                i_acceptpgholqty.Clear();
                i_acceptsideqty.Clear();
                i_uniqueid.Clear(); 
                i_assacceptqty.Clear();

                i_sltypeid.Clear();
                i_sltypeid2.Clear();
            }
        }

        /// <summary>
        /// 保存经销调拨单
        /// </summary>
        /// <param name="dbHelper"></param>
        /// <param name="billdata"></param>
        /// <param name="billOpenState"></param>
        /// <param name="vchtype"></param>
        public void SaveDistDly(DbHelper dbHelper, IHashObject billdata, int billOpenState = 0, int vchtype = 0)
        {
            //一旦保存失败，移除前面保存成功的单据索引
            if (!this.SaveDistDetails(dbHelper, billdata, billOpenState, vchtype))
            {
                // When the details fail and dealmode is A, the index row saved under
                // BillIndex.VchCode is removed again. The removal uses a helper from
                // GraspDbHelper, not the dbHelper passed in. With other deal modes the row stays.
                if (billdata.GetValue<string>("dealmode", string.Empty) == "A")
                {
                    this.DeleteDistBillIndex(this.BillIndex.VchCode);
                }
            }
        }

        /// <summary>
        /// 保存经销调拨单明细
        /// </summary>
        /// <param name="dbHelper"></param>
        /// <param name="billdata"></param>
        /// <param name="billOpenState"></param>
        /// <param name="vchtype"></param>
        public bool SaveDistDetails(DbHelper dbHelper, IHashObject billdata, int billOpenState = 0, int vchtype = 0)
        {
            // Runs in three stages: one index call per header row, one call per matching detail
            // row, then a closing DealTmpDistDlyBill call for the deal. It returns false at the
            // first negative result and true only after all stages pass; failure details are left
            // in BillIndex.
            string dealguid = billdata.GetValue<string>("billguid", string.Empty);
            IList details = billdata.GetValue<IList>("details");
            IList distDetails = billdata.GetValue<IList>("details2");
            bool result = true;         //存储是否保存成功

            //第一步:保存经销调拨单过账表头索引
            Proc proc = null;
            // Each header row names a source bill through fromvchtype and fromvchcode. The
            // details2 rows carrying the same pair are saved right after it, before the next
            // header.
            foreach (IHashObject detail in details)
            {
                //每次循环都使用新的对象容纳各个单据的索引信息
                proc = new AddDistDlyBill();
                // A new procedure and parameter object per row, so no parameter values carry over
                // from one header row to the next.
                IHashObject ihDlyBill = new HashObject();

                #region 保存单据索引
                int fromvchtype = detail.GetValue<int>("fromvchtype");
                int fromvchcode = detail.GetValue<int>("fromvchcode");
                ihDlyBill["dealoperid"] = detail.GetValue<string>("dealoperid");
                ihDlyBill["dealguid"] = detail.GetValue<string>("dealguid");
                ihDlyBill["fguid"] = detail.GetValue<string>("fguid");
                // All rows are saved under the one distribution bill code in BillIndex.VchCode,
                // which SaveDlyndx set from retvchcode.
                ihDlyBill["vchcode"] = this.BillIndex.VchCode;//绩效调拨单单号
                ihDlyBill["vchtype"] = detail.GetValue<string>("vchtype");
                ihDlyBill["comment"] = detail.GetValue<string>("comment");
                ihDlyBill["fromvchtype"] = fromvchtype;
                ihDlyBill["fromvchcode"] = fromvchcode;


                ihDlyBill["colrowno"] = detail.GetValue<string>("colrowno");
                ihDlyBill["retmsg"] = string.Empty;
                proc.Run(dbHelper, ihDlyBill);
                IHashObject ihReturnValueHeaderNdx = proc.ReturnValues.GetValue<IHashObject>(RETURN_VALUE);
                this.BillIndex.ReturnValue = ihReturnValueHeaderNdx.GetValue<int>(RETURN_VALUE, 0);
                // A negative result stops the whole save at once. Rows already written are not
                // undone here; SaveDistDly then decides whether to delete the index row.
                if (this.BillIndex.ReturnValue < 0)
                {
                    return result = false;
                }
                #endregion

                #region 保存单据索引详细
                // Example: a header with fromvchtype 3 and fromvchcode 500 picks only the details2
                // rows carrying both of those values. Rows for other sources are saved under their
                // own header.
                IList distdetails = DistHelper.TransformList(distDetails).Where(a => a.GetValue<int>("fromvchtype") == fromvchtype && a.GetValue<int>("fromvchcode") == fromvchcode).ToList();
                foreach (IHashObject distdetail in distdetails)
                {
                    proc = new AddDistDlyPtype();
                    IHashObject ihDlyBilldetail = new HashObject();
                    ihDlyBilldetail["dealoperid"] = distdetail.GetValue<string>("dealoperid");
                    ihDlyBilldetail["dealguid"] = distdetail.GetValue<string>("dealguid");
                    ihDlyBilldetail["fguid"] = distdetail.GetValue<string>("fguid");
                    ihDlyBilldetail["fguid_ddb"] = distdetail.GetValue<string>("fguid_ddb");
                    ihDlyBilldetail["vchcode"] = this.BillIndex.VchCode;//绩效调拨单单号
                    ihDlyBilldetail["vchtype"] = distdetail.GetValue<string>("vchtype");
                    ihDlyBilldetail["ptypeid"] = distdetail.GetValue<string>("ptypeid");
                    ihDlyBilldetail["ktypeid"] = distdetail.GetValue<string>("ktypeid");
                    ihDlyBilldetail["kwtypeid"] = distdetail.GetValue<string>("kwtypeid");
                    ihDlyBilldetail["unit"] = distdetail.GetValue<string>("unit");
                    ihDlyBilldetail["blockno"] = distdetail.GetValue<string>("blockno");
                    ihDlyBilldetail["prodate"] = distdetail.GetValue<string>("prodate");
                    ihDlyBilldetail["usefulenddate"] = distdetail.GetValue<string>("usefulenddate");
                    ihDlyBilldetail["distqty"] = distdetail.GetValue<string>("distqty");
                    ihDlyBilldetail["comment"] = distdetail.GetValue<string>("comment");
                    ihDlyBilldetail["fromvchtype"] = distdetail.GetValue<string>("fromvchtype");
                    ihDlyBilldetail["fromvchcode"] = distdetail.GetValue<string>("fromvchcode");
                    ihDlyBilldetail["fromdlyorder"] = distdetail.GetValue<string>("fromdlyorder");
                    ihDlyBilldetail["colrowno"] = distdetail.GetValue<string>("colrowno");
                    ihDlyBilldetail["retmsg"] = string.Empty;
                    proc.Run(dbHelper, ihDlyBilldetail);
                    IHashObject ihReturnValueDetailNdx = proc.ReturnValues.GetValue<IHashObject>(RETURN_VALUE);
                    this.BillIndex.ReturnValue = ihReturnValueDetailNdx.GetValue<int>(RETURN_VALUE, 0);
                    if (this.BillIndex.ReturnValue < 0)
                    {
                        return result = false;
                    }
                }
                #endregion

            }
            #region 处理临时表日志
            // After all rows, the temporary log is processed once for the whole deal. The ret
            // entries are sent empty or 0, and values under the same names are read back from the
            // result below.
            proc = new DealTmpDistDlyBill();
            IHashObject dtdb = new HashObject();
            dtdb["batchadd"] = 0;
            dtdb["dealoperid"] = billdata.GetValue<string>("dealoperid", string.Empty);
            dtdb["dealguid"] = dealguid;
            dtdb["vchcode"] = this.BillIndex.VchCode;//绩效调拨单单号
            dtdb["vchtype"] = this.BillIndex.VchType;
            dtdb["retmsg"] = string.Empty;
            //绩效调拨单错误返回参数
            dtdb["reterrflag"] = string.Empty;
            dtdb["reterrfromvchtype"] = 0;
            dtdb["reterrfromvchcode"] = 0;
            dtdb["reterrfromdlyorder"] = 0;
            proc.Run(dbHelper, dtdb);

            IHashObject ihReturnValue = proc.ReturnValues.GetValue<IHashObject>(RETURN_VALUE);
            // This stage reports under erroNum rather than returnValue. On a negative value, the
            // error flag, source type, source code, source detail order and message all go into
            // BillIndex.
            this.BillIndex.ReturnValue = ihReturnValue.GetValue<int>("erroNum", 0);
            if (this.BillIndex.ReturnValue < 0)
            {
                this.BillIndex.ARetErrFlag = ihReturnValue.GetValue<string>("reterrflag", string.Empty);
                this.BillIndex.ARetErrFromVchtype = ihReturnValue.GetValue<int>("reterrfromvchtype", 0);
                this.BillIndex.ARetErrFromVchcode = ihReturnValue.GetValue<int>("reterrfromvchcode", 0);
                this.BillIndex.ARetErrFromDlyOrder = ihReturnValue.GetValue<int>("reterrfromdlyorder", 0);
                this.BillIndex.RetMsg = ihReturnValue.GetValue<string>("retmsg", string.Empty);
                return result = false;
            }
            #endregion
            return result;
        }

        /// <summary>
        /// 删除经销调拨单
        /// </summary>
        /// <param name="vchcode"></param>
        public void DeleteDistBillIndex(int vchcode)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {

                // The delete runs only when a DistNDX row with that code exists, on a helper of
                // its own rather than the posting's dbHelper.
                string sql = "IF EXISTS(SELECT 1 FROM DistNDX WHERE VchCode ='" + vchcode + "')  " +
                    "DELETE FROM DistNDX WHERE VchCode = " + vchcode;
                dbHelper.ExecuteNonQuerySQL(sql);
            }
        }

        /// <summary>
        /// Removes a profit bill's index row and its three backing tables in one batch on its own
        /// helper; a code with no rows deletes nothing.
        /// </summary>
        public void DeleteProfit(int vchcode)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                string sql = "DELETE FROM dlyndx  WHERE vchcode =" + vchcode;
                sql += ";DELETE FROM dbo.DlyProfitbak WHERE vchcode =" + vchcode;
                sql += ";DELETE FROM dbo.profitDetailsbak WHERE vchcode =" + vchcode;
                sql += ";DELETE FROM dbo.profitRecordbak where vchcode =" + vchcode;
                dbHelper.ExecuteNonQuerySQL(sql);
            }
        }

        public void ClearDetailDef(DbHelper dbHelper, IHashObject detail)
        {
            // Proceeds only when the detail holds all ten keys xw_dsf1 to xw_dsf10; one missing
            // key returns without calling anything. Example: keys 1 to 9 present and 10 absent
            // returns at i = 10.
            for (int i = 1; i <= 10; i++)
            {
                if (!detail.ContainsKey("xw_dsf" + i))
                {
                    return;
                }
            }
            // The clear is bill-wide: only the modify flag, code and type from BillIndex are
            // passed, not the detail's own values.
            IHashObject pram = new HashObject();
            pram["nmodi"] = this.BillIndex.IsModi;
            pram["nvchcode"] = this.BillIndex.VchCode;
            pram["nvchtype"] = this.BillIndex.VchType;
            ClearXwDsfProc proc = new ClearXwDsfProc();
            proc.Run(dbHelper, pram);
        }

        public void UpdateXwVsfProc(DbHelper dbHelper, IHashObject bill)
        {
            // The three BillIndex values are added to the vsfdata object read from bill, and that
            // object is passed as the parameters. Missing or empty vsfdata means no call.
            IHashObject pram = bill.GetValue<IHashObject>("vsfdata");
            if (pram == null || pram.Count == 0)
            {
                return;
            }
            pram["nmodi"] = this.BillIndex.IsModi;
            pram["nvchcode"] = this.BillIndex.VchCode;
            pram["nvchtype"] = this.BillIndex.VchType;
            UpdateXwVsfProc proc = new UpdateXwVsfProc();
            proc.Run(dbHelper, pram);
        }
        /// <summary>
        /// 保存扩展自定义栏目
        /// </summary>
        /// <param name="data">数据</param>
        public void UpdateVsfExt(IHashObject data) 
        {
            // Writes a bill's header custom fields in a single SQL batch. It inserts a blank
            // Xw_ndxVsf row for the code and type if none exists, then updates only the fields
            // present in data. An empty data object does nothing.
            using(DbHelper db = GraspDbHelper.DbHelper)
            {
                if (data.Keys.Count > 0) 
                {
                    string vchcode = data.GetValue<string>("vchcode", string.Empty);
                    int vchtype = data.GetValue<int>("vchtype", 0);
                    db.AddParameter("@vchcode", vchcode);
                    db.AddParameter("@vchtype", vchtype);
                    
                    //数据凭证不存在时插入数据
                    StringBuilder sb = new StringBuilder();
                    // The blank row has empty strings in all ten value and ten name columns, so
                    // fields not named in data stay empty rather than null.
                    sb.Append(@"if not exists(select 1 from Xw_ndxVsf where vchcode = @vchcode and vchtype = @vchtype"
                        + ") begin "
                        + @"INSERT  INTO dbo.Xw_ndxVsf( Vchcode ,vchtype ,Xw_Vsf1 ,Xw_Vsf2 ,Xw_Vsf3 ,Xw_Vsf4 ,Xw_Vsf5 ,Xw_Vsf6 ,Xw_Vsf7 ,Xw_Vsf8 ,Xw_Vsf9 ,Xw_Vsf10 ,Xw_Vsf1_name ,Xw_Vsf2_name ,Xw_Vsf3_name ,Xw_Vsf4_name ,Xw_Vsf5_name ,Xw_Vsf6_name ,Xw_Vsf7_name ,Xw_Vsf8_name ,Xw_Vsf9_name ,Xw_Vsf10_name)"
                        + @" VALUES ( @vchcode ,@vchtype ,'','','','','','','','','','','','','','','','','','','','') "
                        + @"end ");

                    // Each present customN key adds xw_vsfN and xw_vsfN_name to the SET list, with
                    // a comma between pairs. Example: custom1 and custom3 give
                    // xw_vsf1=@xw_vsf1,xw_vsf1_name=@xw_vsf1_name,xw_vsf3=@xw_vsf3,xw_vsf3_name=@xw_vsf3_name.
                    sb.Append(@"Update Xw_ndxVsf set ");
                    int cnt = 0;
                    for (int i = 1; i <= 10; i++)
                    {
                        if (data.ContainsKey("custom" + i))
                        {
                            if ((++cnt) > 1)
                            {
                                sb.Append(",");
                            }
                            string fieldvalue = data.GetValue<string>("custom" + i, string.Empty);
                            // The caption comes from customN_name and defaults to empty, so a
                            // value sent without its name clears the stored name.
                            string fieldname = data.GetValue<string>("custom" + i + "_name", string.Empty);
                            sb.Append(@"xw_vsf" + i + @"=@xw_vsf" + i + @",");
                            sb.Append(@"xw_vsf" + i + @"_name=@xw_vsf" + i + @"_name");
                            // Values go in as parameters on the same helper as @vchcode and
                            // @vchtype; only the column names are part of the statement text.
                            db.AddParameter("@xw_vsf" + i, fieldvalue);
                            db.AddParameter("@xw_vsf" + i + "_name", fieldname);
                        }
                    }
                    sb.Append(@" where vchcode = @vchcode and vchtype = @vchtype");
                    string sql = sb.ToString();
                    db.ExecuteNonQuerySQL(sql);
                }
            }
        }
        
        public void UpdateXwDsfProc(DbHelper dbHelper, IHashObject bill)
        {
            // Writes detail custom fields in batches, like SaveBakdly. The first detail row
            // decides whether anything runs: without dsfdata the method returns even when later
            // rows have some. The index below needs at least one detail row.
            IList lstDetails = bill["details"] as IList
                ;
            IHashObject detail0 = lstDetails[0] as IHashObject;
            IHashObject pram = detail0.GetValue<IHashObject>("dsfdata");
            if (pram == null || pram.Count == 0)
            {
                return;
            }
            // count numbers only the rows that carry dsfdata, across all batches, and becomes
            // szrowid. rowCnt counts every row in the current batch.
            int count = 0;
            int maxRow = GetVchGridSaveMaxRow(lstDetails);
            int rowCnt = 0;
            int splitNum = 0;
            string split = "ǎǒǜ";
            string nmodi = string.Empty;
            string nvchcode = string.Empty;
            string nvchtype = string.Empty;
            StringBuilder szrowid = new StringBuilder();
            StringBuilder ndlyorder = new StringBuilder();
            StringBuilder xwdsf1 = new StringBuilder();
            StringBuilder xwdsf2 = new StringBuilder();
            StringBuilder xwdsf3 = new StringBuilder();
            StringBuilder xwdsf4 = new StringBuilder();
            StringBuilder xwdsf5 = new StringBuilder();
            StringBuilder xwdsf6 = new StringBuilder();
            StringBuilder xwdsf7 = new StringBuilder();
            StringBuilder xwdsf8 = new StringBuilder();
            StringBuilder xwdsf9 = new StringBuilder();
            StringBuilder xwdsf10 = new StringBuilder();

            szrowid = new StringBuilder();
            ndlyorder = new StringBuilder();
            xwdsf1 = new StringBuilder();
            xwdsf2 = new StringBuilder();
            xwdsf3 = new StringBuilder();
            xwdsf4 = new StringBuilder();
            xwdsf5 = new StringBuilder();
            xwdsf6 = new StringBuilder();
            xwdsf7 = new StringBuilder();
            xwdsf8 = new StringBuilder();
            xwdsf9 = new StringBuilder();
            xwdsf10 = new StringBuilder();
            foreach (IHashObject item in lstDetails)
            {
                if (rowCnt < maxRow && (rowCnt + splitNum * maxRow) < lstDetails.Count)
                {
                    pram = item.GetValue<IHashObject>("dsfdata");
                    // Rows without dsfdata are left out of the batch but still advance rowCnt, so the
                    // last batch is saved; a batch with no dsfdata row is not saved.
                    if (pram != null && pram.Count > 0)
                    {
                        count += 1;
                        // Bill type 147 always sends nmodi 0; other types send BillIndex.IsModi.
                        if (this.BillIndex.VchType == 147)
                        {
                            nmodi = "0";
                        }
                        else
                        {
                            nmodi = this.BillIndex.IsModi.ToString();
                        }
                    
                        nvchcode = this.BillIndex.VchCode.ToString();
                        nvchtype = this.BillIndex.VchType.ToString();
                        szrowid.Append(split + count);
                        // The row's dlyorder, 0 when absent, is sent with each set of field
                        // values.
                        ndlyorder.Append(split + item.GetValue<string>("dlyorder", "0"));                    
                        xwdsf1.Append(split + pram.GetValue<string>("xw_dsf1", string.Empty));
                        xwdsf2.Append(split + pram.GetValue<string>("xw_dsf2", string.Empty));
                        xwdsf3.Append(split + pram.GetValue<string>("xw_dsf3", string.Empty));
                        xwdsf4.Append(split + pram.GetValue<string>("xw_dsf4", string.Empty));
                        xwdsf5.Append(split + pram.GetValue<string>("xw_dsf5", string.Empty));
                        xwdsf6.Append(split + pram.GetValue<string>("xw_dsf6", string.Empty));
                        xwdsf7.Append(split + pram.GetValue<string>("xw_dsf7", string.Empty));
                        xwdsf8.Append(split + pram.GetValue<string>("xw_dsf8", string.Empty));
                        xwdsf9.Append(split + pram.GetValue<string>("xw_dsf9", string.Empty));
                        xwdsf10.Append(split + pram.GetValue<string>("xw_dsf10", string.Empty));
                    }
                    ++rowCnt;
                    // Example with 3 rows, maxRow 3, and only row 2 carrying dsfdata. Row 1
                    // continues because szrowid is empty. Row 2 continues with room left. Row 3
                    // makes 3 rows used of 3 and szrowid is not empty, so a batch of one entry is
                    // saved.
                    if ((((rowCnt + splitNum * maxRow) < lstDetails.Count) && rowCnt < maxRow) || szrowid.Length == 0)
                    {
                        // A full batch with no dsfdata is skipped, so rowCnt and splitNum advance
                        // here instead of after a save.
                        if (rowCnt >= maxRow)
                        {
                            rowCnt = 0;
                            ++splitNum;
                        }
                        continue;
                    }
                }
                // One UpdateBSXwDsfProc call per batch. nmodi, nvchcode and nvchtype are single
                // values; the rest are separator-joined columns.
                UpdateBSXwDsfProc proc = new UpdateBSXwDsfProc();
                IHashObject billdata = new HashObject();
                billdata["szrowid"] = szrowid.ToString();
                billdata["nmodi"] = nmodi.ToString();
                billdata["nvchcode"] = nvchcode.ToString();
                billdata["nvchtype"] = nvchtype.ToString();
                billdata["ndlyorder"] = ndlyorder.ToString();
                billdata["xw_dsf1"] = xwdsf1.ToString();
                billdata["xw_dsf2"] = xwdsf2.ToString();
                billdata["xw_dsf3"] = xwdsf3.ToString();
                billdata["xw_dsf4"] = xwdsf4.ToString();
                billdata["xw_dsf5"] = xwdsf5.ToString();
                billdata["xw_dsf6"] = xwdsf6.ToString();
                billdata["xw_dsf7"] = xwdsf7.ToString();
                billdata["xw_dsf8"] = xwdsf8.ToString();
                billdata["xw_dsf9"] = xwdsf9.ToString();
                billdata["xw_dsf10"] = xwdsf10.ToString();
                proc.Run(dbHelper, billdata);
                rowCnt = 0;
                ++splitNum;
                szrowid.Clear();
                ndlyorder.Clear();
                xwdsf1.Clear();
                xwdsf2.Clear();
                xwdsf3.Clear();
                xwdsf4.Clear();
                xwdsf5.Clear();
                xwdsf6.Clear();
                xwdsf7.Clear();
                xwdsf8.Clear();
                xwdsf9.Clear();
                xwdsf10.Clear();
            }
        }


        /// <summary>
        /// 应收应付单据详细表过账
        /// </summary>
        /// <param name="dbHelper">数据库操作对象</param>
        /// <param name="accountDetails">过账明细</param>
        /// <param name="billOpenBillState">单据开启执行状态</param>
        public void SaveDlyA(DbHelper dbHelper, IList accountDetails, int billOpenBillState = 0)
        {
            // Writes account detail rows with one procedure call per row. The two item-sale types
            // instead go to the batched InsertItemSalePtypeDly and return.
            if (accountDetails == null)
            {
                return;
            }
            if (this.BillIndex.VchType == (int)VchType.ItemSaleOrder || this.BillIndex.VchType == (int)VchType.ItemSale)
            {
                InsertItemSalePtypeDly(dbHelper, accountDetails, billOpenBillState, this.BillIndex.VchType);
                return;
            }
            Proc proc = null;
            foreach (IHashObject item in accountDetails)
            {
                // Rows whose total is 0, or that have no total key, are skipped.
                if (item.GetValue<decimal>("total", 0) == 0)
                {
                    continue;
                }
                if (item.GetValue<string>("atypeid", string.Empty) == string.Empty && item.GetValue<decimal>("total", 0) == 0)
                {
                    continue;
                }
                proc = null;
                // Order types get vchcode written onto the row itself, so the caller's row objects
                // carry the code afterwards.
                if (this.BillIndex.VchType == (int)VchType.OrderBak || this.BillIndex.VchType == (int)VchType.DlyOrder)       //购货订单
                {
                    proc = new InsertbakdlyorderProc();// 插购货订单历史表procedure 
                    item["vchcode"] = this.BillIndex.VchCode;
                }
                else if (this.BillIndex.VchType == (int)VchType.ItemSaleOrder)       //部门销售订单
                {
                    proc = new InsertItemSaleOrderPtypeDlyProc();// 部门销售订单调用哪个存储过程
                }
                else if (this.BillIndex.VchType == (int)VchType.ItemSale)       //部门销售
                {
                    proc = new InsertItemSalePtypeDlyProc();// 部门销售调用哪个存储过程
                }
                else//其它单据
                {
                    if (billOpenBillState == (int)BillOpenState.Modify)   //单据开启执行状态为修改时
                    {
                        proc = new InsertBillDetailModifyProc();        //插修改应收应付历史表procedure
                    }
                    else
                    {
                        proc = new InsertAccountProc();     //插应收应付历史表procedure 
                    }
                    // In modify state the row carries both codes: modivchcode is the new VchCode
                    // and vchcode is the OldVchCode that SaveDlyndx moved aside.
                    if (billOpenBillState == (int)BillOpenState.Modify)   //单据开启执行状态为修改时
                    {
                        item["modivchcode"] = this.BillIndex.VchCode;
                        item["vchcode"] = this.BillIndex.OldVchCode;
                    }
                    else
                    {
                        item["vchcode"] = this.BillIndex.VchCode;
                    }
                }
                proc.Run(dbHelper, item);
                IHashObject ihReturnValue = proc.ReturnValues.GetValue<IHashObject>(RETURN_VALUE);

                // Any negative nested result throws; rows before it were already written by their
                // own calls.
                if (ihReturnValue.GetValue<int>(RETURN_VALUE) < 0)
                {
                    throw new MessageException("保存失败，请稍后重试！");
                }
            }

        }

        /// <summary>
        /// 校验零售快销待销自制发出单
        /// </summary>
        /// <param name="isPhysical">true 零售快销待销实物校验，false：零售快销待销自制校验</param>
        /// <returns></returns>
        public IHashObject CheckMutuBakDly(bool isPhysical=false)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                IHashObject pramData = new HashObject();
                // Runs one check procedure on its own helper with the bill's modify flag, check
                // mode and both codes; isPhysical picks the physical variant.
                pramData["modidly"] = this.BillIndex.IsModi;

                pramData["checkmode"] = this.BillIndex.CheckMode;
                pramData["vchcode"] = this.BillIndex.VchCode;
                pramData["vchtype"] = this.BillIndex.VchType;
                pramData["oldvchcode"] = this.BillIndex.OldVchCode;
                //零售间转自制实物校验过程
                Proc proc = null;
                if (isPhysical)
                {
                    proc = new CheckMutuPhysicalDlyProc();
                }
                //零售间转自制校验过程
                else
                {
                    proc = new CheckMutuBakDlyProc();
                }
               
                proc.Run(dbHelper, pramData);

                IHashObject ins = proc.ReturnValues.GetValue<IHashObject>(RETURN_VALUE);
                // An erroNum of 0, or none, returns null. Otherwise the result table is returned
                // with erroNum under checkmode; for example, erroNum 2 gives checkmode 2.
                if (ins.GetValue<int>("erroNum", 0) == 0)
                {
                    return null;
                }
                DataTable dt = ins.GetValue<DataTable>("table");
                IHashObject obj = new HashObject();
                obj["table"] = dt;
                obj["checkmode"] = ins["erroNum"];
                return obj;
            }
        }

        /// <summary>
        /// 删除【零售间快速转自制】中“保存状态”为草稿的记录
        /// 删除【零售间快速转实物】中“保存状态”为草稿的记录
        /// </summary>
        /// <param name="isPhysical">true 零售快销待销实物删除，false：零售快销待销自制删除</param>
        public void DeleteSaveDraft(bool isPhysical=false)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // Passes product trade, modify flag and both codes to one of two delete
                // procedures, chosen by isPhysical, on its own helper. No result is read.
                IHashObject pramData = new HashObject();
                pramData["producttrade"] = this.BillIndex.ProductTrade;
                pramData["nmodi"] = this.BillIndex.IsModi;
                pramData["vchtype"] = this.BillIndex.VchType;
                pramData["newvchcode"] = this.BillIndex.VchCode;
                pramData["oldvchcode"] = this.BillIndex.OldVchCode;

                Proc proc = null;
                //删除【零售间快速转实物】中“保存状态”为草稿的记录
                if (isPhysical==true)
                {
                     proc = new DeleteSavePhysicalProc();
                }
                //删除【零售间快速转自制】中“保存状态”为草稿的记录
                else
                {
                     proc = new DeleteSaveDraftProc();
                }
                proc.Run(dbHelper, pramData);
            }
            return;
        }


        /// <summary>
        /// 保存到收退款调用收退款模块的储存过程
        /// </summary>
        /// <param name="data">保存收退款需要的参数对象</param>
        /// <returns>储存过程的调用结果</returns>
        public int SaveToGatheringDlyA(IHashObject data)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                Proc proc = null;
                // balancemode 2 selects the per-product procedure. Any other value, including -1
                // when the key is absent, selects SaveToGatheringProc. The raw int result is
                // returned unchecked.
                if (data.GetValue<int>("balancemode", -1) == 2)
                {
                    proc = new SaveToGatheringPtypeProc();
                }
                else
                {
                    proc = new SaveToGatheringProc();
                }
                proc.Run(dbHelper, data);

                return proc.ReturnValues.GetValue<int>("returnValue");
            }

        }

        /// <summary>
        /// 删除【零售间快速转自制】中“收款单号”OldVchCode为"草稿10000"的记录
        /// </summary>
        public void AfterSettleDeleteDraft()
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                IHashObject pramData = new HashObject();
                // Only OldVchCode is passed, so it has to hold the code of the record to delete
                // when this runs.
                pramData["oldvchcode"] = this.BillIndex.OldVchCode;

                AfterSettleDeleteDraftProc proc = new AfterSettleDeleteDraftProc();
                proc.Run(dbHelper, pramData);
            }
        }

        /// <summary>
        /// 清除零售间转代销与自制的云草稿标志
        /// </summary>
        public void AfterSettleDeleteFranDraft()
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                IHashObject pramData = new HashObject();
                // Same single parameter as AfterSettleDeleteDraft, sent to the procedure that
                // clears the franchise draft flag.
                pramData["oldvchcode"] = this.BillIndex.OldVchCode;

                AfterSettleDeleteFranDraftProc proc = new AfterSettleDeleteFranDraftProc();
                proc.Run(dbHelper, pramData);
            }
        }

        /// <summary>
        /// 校验【零售间快速转代销】是否存在
        /// </summary>
        /// <returns></returns>
        public int CheckMutuRetailDly()
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                CheckMutuRetailDlyProc proc = new CheckMutuRetailDlyProc();
                IHashObject pramData = new HashObject();
                pramData["checkmode"] = this.BillIndex.CheckMode;
                // BillIndex.Draft is sent as the saveoption parameter; the procedure's int result
                // is returned as is.
                pramData["saveoption"] = this.BillIndex.Draft;
                pramData["vchcode"] = this.BillIndex.VchCode;
                pramData["vchtype"] = this.BillIndex.VchType;
                proc.Run(dbHelper, pramData);
                return proc.ReturnValues.GetValue<int>("returnValue");
            }
        }
        /// <summary>
        /// 删除【零售间快速转代销】中“保存状态”为草稿的记录
        /// </summary>
        public void DeleteMutuRetailDly(IHashObject data)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // data is passed to the procedure unchanged, and nothing is read back.
                DeleteMutuRetailDlyProc proc = new DeleteMutuRetailDlyProc();
                proc.Run(dbHelper, data);
            }
        }

        /// <summary>
        /// 生成零售请验转自制的云草稿
        /// </summary>
        /// <param name="data">源单的云草稿参数对象</param>
        /// <param name="procName">存储过程名称</param>
        /// <returns>生成云草稿是否成功及云草稿参数对象</returns>
        public IHashObject CreateDraftDly(IHashObject data, string procName)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                IHashObject ih = new HashObject();
                Proc proc = null;
                // procName is matched exactly, case included: z_createApplyDly starts with a
                // lower-case z, unlike the others. An unknown name returns an empty HashObject
                // without calling anything.
                switch (procName)
                {
                    case "Z_createOrderDly":
                         proc = new CreateOrderDlyProc();
                         break;

                    case "Z_createDraftDly":
                        proc = new CreateDraftDlyProc();
                        break;

                    case "Z_createItemSaleOrderDly":
                        proc = new CreateItemSaleOrderDlyProc();
                        break;

                    case "Z_createItemSaleDly":
                        proc = new CreateItemSaleDlyProc();
                        break;

                    case "z_createApplyDly":
                        // This case runs CreateApplyDly on its own helper, ignores data, and
                        // leaves proc null, so its result is returned just below.
                        ih = CreateApplyDly();//购货请验和采购请验生成云草稿
                        break;

                    case "Z_createStockDly":
                        proc = new CreateStockDlyProc();
                        break;

                    default:
                        break;
                }
                if (proc == null )
                {
                    return ih;
                }
                // The chosen procedure gets data as passed, and its nested result is returned.
                proc.Run(dbHelper, data);
                ih = proc.ReturnValues.GetValue<IHashObject>(RETURN_VALUE);
                return ih;
            }
        }

        /// <summary>
        /// 生成零售间转自制的云草稿
        /// </summary>
        /// <param name="billOpenBillSate">单据开启执行状态</param>
        public IHashObject CreateDly(int billOpenBillSate=0)
        {
            IHashObject data = new HashObject();
            Proc proc = null;

            // In modify state the new code goes out as modiVchCode and the old one as vchcode,
            // with cmode M. Otherwise vchcode and oldvchcode carry VchCode and OldVchCode as they
            // are.
            if (billOpenBillSate == (int)BillOpenState.Modify)   //单据开启执行状态为修改时
            {
                proc = new ModifyDlyProc();
                data["cmode"] = 'M';
                data["modiVchCode"] = this.BillIndex.VchCode;
                data["vchcode"] = this.BillIndex.OldVchCode;
            }
            else//其它单据
            {
                proc = new CreateDlyProc();
                data["vchcode"] = this.BillIndex.VchCode;
                data["oldvchcode"] = this.BillIndex.OldVchCode;
            }

            // Empty filters and unit 0 are sent with every call, along with the bill's audit
            // status.
            data["ptypeid"] = string.Empty;
            data["btypeid"] = string.Empty;
            data["atypeid"] = string.Empty;
            data["ktypeid"] = string.Empty;
            data["kwtypeid"] = string.Empty;
            data["unit"] = 0;
            data["hightauditstatus"] = this.BillIndex.HightauditStatus;

            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                proc.Run(dbHelper, data);
                return proc.ReturnValues.GetValue<IHashObject>(RETURN_VALUE);
            }

        }

        /// <summary>
        /// 【零售间转自制 转待销发出】生成【零售厂商自制】简单对象
        /// </summary>
        /// <param name="retailVchCode">零售单号</param>
        /// <param name="vchCode">暂收单号</param>
        /// <returns>结果对象（返回零售云草稿单据号，返回单据号）</returns>
        public IHashObject CreateRetailDly(int retailVchCode, int vchCode)
        {
            IHashObject data = new HashObject();
            // newvchcode and oldvchcode come from the arguments, not from BillIndex. Unlike the
            // other draft methods, this returns what Run returns rather than reading ReturnValues.
            data["newvchcode"] = retailVchCode;
            data["oldvchcode"] = vchCode;//为了临时表保存修改位子
            data["ptypeid"] = string.Empty;
            data["dtypeid"] = string.Empty;
            data["etypeid"] = string.Empty;
            data["ktypeid"] = string.Empty;
            data["kwtypeid"] = string.Empty;
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                CreateRetailDlyProc proc = new CreateRetailDlyProc();
                return proc.Run(dbHelper, data);
            }
        }

        /// <summary>
        /// 生成请验单云草稿（购货、采购请验）
        /// </summary>
        /// <returns>结果对象（生成是否成功，生成单据号）</returns>
        public IHashObject CreateApplyDly()
        {
            IHashObject data = new HashObject();
            Proc proc = new CreateApplyDlyProc();
            
            // Uses the BillIndex codes and audit status. The nested result is returned, and
            // CreateDraftDly passes it through for z_createApplyDly.
            data["newvchcode"] = this.BillIndex.VchCode;
            data["oldvchcode"] = this.BillIndex.OldVchCode;
            data["dtypeid"] = string.Empty;
            data["ktypeid"] = string.Empty;
            data["etypeid"] = string.Empty;
            data["ptypeid"] = string.Empty;
            data["hightauditstatus"] = this.BillIndex.HightauditStatus;

            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                proc.Run(dbHelper, data);
                return proc.ReturnValues.GetValue<IHashObject>(RETURN_VALUE);
            }

        }

        /// <summary>
        /// 过账时校验单据审核流程
        /// </summary>
        /// <param name="dbHelper">数据库操作对象</param>
        /// <param name="bill">单据信息</param>
        public void PassBillAudit(DbHelper dbHelper, IHashObject bill)
        {
            BillWebDAL billWebDal = new BillWebDAL();
            IHashObject auditData = billWebDal.GetHightAuditData(this.BillIndex.VchType);
            // Skips the flow check only when the bill has hightauditstatus 1, the type's
            // hightaudit setting is 1, and the bill has no vchcode yet (0 or absent). Every other
            // case asks for the flow.
            if (bill.GetValue<int>("hightauditstatus", 0) == 1 && auditData.GetValue<int>("hightaudit", 0) == 1 && bill.GetValue<int>("vchcode", 0) == 0)
            {
                return;
            }
            IHashObject pram = new HashObject();
            // Mode 5 with the new code and the bill's own vchcode as oldvchcode. A -102 result
            // aborts the save; any other result passes.
            pram["mode"] = 5;
            pram["vchtype"] = this.BillIndex.VchType;
            pram["vchcode"] = this.BillIndex.VchCode;
            pram["oldvchcode"] = bill["vchcode"];
            IHashObject flow = billWebDal.GetFlowName(pram, dbHelper);
            if (flow.GetValue<int>(RETURN_VALUE) == -102)
            {
                throw new MessageException("保存失败，该单据不存在，可能已经被过账或删除！");
            }
        }

        /// <summary>
        /// 保存到退款调用退款模块的储存过程
        /// </summary>
        /// <param name="data">保存退款需要的参数对象</param>
        /// <returns>储存过程的调用结果</returns>
        public int SaveToBakGathering(IHashObject data)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                Proc proc = null;
                // balancemode 2 selects the per-product refund procedure, anything else the
                // general one; the raw int result is returned unchecked.
                if (data.GetValue<int>("balancemode", -1) == 2)
                {
                    proc = new SaveToBakGatheringPtypeProc();
                }
                else
                {
                    proc = new SaveToBakGatheringProc();
                }
                proc.Run(dbHelper, data);

                return proc.ReturnValues.GetValue<int>("returnValue");
            }
        }

        /// <summary>
        /// 保存发票明细
        /// </summary>
        /// <param name="dbHelper">数据库操作对象</param>
        /// <param name="list">发票明细</param>
        public void SaveInvoiceDly(DbHelper dbHelper, IList list)
        {
            // Relies on SaveDlyndx having stored the invoice index result in NdxReturn and
            // InvoiceMode. A negative NdxReturn means no rows are saved.
            if (this.BillIndex.NdxReturn < 0)
            {
                return;
            }
            InvoiceBillDAL invoiceDal = new InvoiceBillDAL();
            foreach (IHashObject item in list)
            {
                int invoiceCode = this.BillIndex.NdxReturn;
                // Each row object is stamped with the invoice code before it is saved.
                item["invoicecode"] = invoiceCode;
                int colRowNo = item.GetValue<int>("colrowno");
                int result = 0;
                // InvoiceMode 1 saves by product; any other value saves by detail line.
                if (this.BillIndex.InvoiceMode == 1)
                {
                    result = invoiceDal.SaveInvoicePtype(dbHelper, item);
                }
                else
                {
                    result = invoiceDal.SaveInvoiceDly(dbHelper, item);
                }
                // On the first negative result, the whole invoice index and its rows are deleted,
                // and the result and that row's colrowno are left in BillIndex. No exception is
                // thrown, so the failure shows only through BillIndex.
                if (result < 0)
                {
                    //保存失败时删除发票索引和明细
                    invoiceDal.DeleteInvoiceNdx(invoiceCode);
                    invoiceDal.DeleteInvoiceDlyAndPtype(invoiceCode);
                    this.BillIndex.ReturnValue = result;
                    this.BillIndex.ColRowNo = colRowNo;
                    return;
                }
            }
        }

        /// <summary>
        /// 保存询价、报价单明细
        /// </summary>
        /// <param name="dbHelper">数据库操作对象</param>
        /// <param name="list">单据明细</param>
        public void SaveAskQuoteBillDlyInfo(DbHelper dbHelper, IList list)
        {
            foreach (IHashObject item in list)
            {
                // Rows are saved one call each under BillIndex.VchCode. A negative returnvalue
                // throws with the row number (1 when colrowno is absent) and the procedure's
                // @szstring text.
                item["vchcode"] = this.BillIndex.VchCode;
                AQpriceDlyInfoProc proc = new AQpriceDlyInfoProc();
                proc.Run(dbHelper, item);
                IHashObject ihReturnValue = proc.ReturnValues.GetValue<IHashObject>(RETURN_VALUE);
                int returnValue = ihReturnValue.GetValue<int>("returnvalue", 0);
                if (returnValue < 0)
                {
                    throw new MessageException(string.Format("数据保存失败，原因：第{0}行{1}", item.GetValue<int>("colrowno", 1), ihReturnValue.GetValue<string>("@szstring", string.Empty)));
                }
            }
            // When OldVchCode is above 0, as after SaveDlyndx moved a previous code there,
            // CheckAskQuoteProc runs with the old and new codes once all rows are saved.
            if (this.BillIndex.OldVchCode > 0)
            {
                CheckAskQuoteProc checkProc = new CheckAskQuoteProc();
                IHashObject pram = new HashObject();
                pram["vchcode"] = this.BillIndex.OldVchCode;
                pram["nvchcode"] = this.BillIndex.VchCode;
                checkProc.Run(dbHelper, pram);
            }
        }

        /// <summary>
        /// 获取单据审核人列表
        /// </summary>
        /// <param name="vchType">单据类型</param>
        /// <param name="iMode">0：只取职员，其它：同时取审核级别并排序</param>
        /// <returns></returns>
        public IHashObjectList GetAuitUserList(int vchType, int iMode = 0)
        {
            string sql = "";
            // iMode 0 gives distinct etypeid values only. Any other value also returns InputLevel,
            // ordered by it, so the same etypeid can appear once per distinct level.
            if (iMode == 0)
            {
                sql = "select distinct etypeid from InputLevel where vchtype =@vchtype";
            }
            else
            {
                sql = "select distinct etypeid, InputLevel from InputLevel where vchtype =@vchtype order by InputLevel";
            }
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                dbHelper.AddParameter("@vchtype", vchType);
                return dbHelper.Select(sql);
            }
        }

        /// <summary>
        /// 根据单据号取复制源明细号
        /// </summary>
        /// <param name="vchCode">单据号</param>
        /// <returns></returns>
        public int GetDlyOrderByVchCode(int vchCode)
        {
            // Reads copysdlyorder from the DlyBuy row with that code; a missing value gives 0.
            string sql = "SELECT copysdlyorder FROM dbo.DlyBuy WHERE Vchcode = @vchcode";
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                dbHelper.AddParameter("@vchcode", vchCode);
                return dbHelper.SelectFirstRow(sql).GetValue<int>("copysdlyorder", 0);
            }
        }

        /// <summary>
        /// 保存里程碑明细表
        /// </summary>
        /// <param name="dbHelper"></param>
        /// <param name="data"></param>
        public int SavePgDetail(DbHelper dbHelper, IHashObject data)
        {
            // Inserts one milestone row and returns the procedure's int result; SavePgDetails and
            // SaveFranPgDetails ignore it.
            InsertPgDetail proc = new InsertPgDetail();
            proc.Run(dbHelper, data);
            return proc.ReturnValues.GetValue<int>(RETURN_VALUE);
        }

        public void SavePgDetails(DbHelper dbHelper, IHashObject data)
        {
            // For each detail with a non-zero pgmancode and a non-empty pgdetailstr, splits the
            // string into triples of milestone, quantity and cut flag, and saves one milestone row
            // per triple.
            IList details = data["details"] as IList;
            foreach (IHashObject detail in details)
            {
                if (detail.GetValue<int>("pgmancode", 0) == 0)
                {
                    continue;
                }
                if (!detail.ContainsKey("pgdetailstr"))
                {
                    continue;
                }
                string pgdetailstr = detail.GetValue<string>("pgdetailstr", string.Empty);
                if (string.IsNullOrEmpty(pgdetailstr))
                {
                    continue;
                }
                // The bill type comes from data, not from BillIndex; the code comes from
                // BillIndex.
                int vchtype = data.GetValue<int>("vchtype", 0);
                int vchcode = this.BillIndex.VchCode;
                int dlyorder = detail.GetValue<int>("dlyorder", 0);
                // Retail rows are stored under retaildlyorder instead of dlyorder.
                if (vchtype == (int)VchType.Retail || vchtype == (int)VchType.RetailBack)
                {
                    dlyorder = detail.GetValue<int>("retaildlyorder", 0);
                }
                // A trailing comma is dropped before splitting, so it adds no empty entry.
                // Example: 'A,2,0,B,1,1,' gives six parts and count 2, so (A,2,0) and (B,1,1) are
                // saved. 'A,2,0,B' gives count 1, and B is ignored.
                if (pgdetailstr.LastIndexOf(",") == pgdetailstr.Length - 1)
                {
                    pgdetailstr = pgdetailstr.Substring(0, pgdetailstr.Length - 1);
                }
                string[] pgdetailstrs = pgdetailstr.Split(',');
                int count = pgdetailstrs.Length / 3;
                for (int i = 0; i < count; i++)
                {
                    if (i * 3 + 2 > pgdetailstrs.Length)
                    {
                        return;
                    }
                    IHashObject insertdata = new HashObject();
                    insertdata["vchtype"] = vchtype;
                    insertdata["dlyorder"] = dlyorder;
                    insertdata["vchcode"] = vchcode;
                    insertdata["date"] = data.GetValue<string>("date", string.Empty);
                    insertdata["ptypeid"] = detail.GetValue<string>("ptypeid", string.Empty);
                    insertdata["ktypeid"] = detail.GetValue<string>("ktypeid", string.Empty);
                    insertdata["sltypeid"] = detail.GetValue<string>("sltypeid", string.Empty);

                    // For bill types 21, 17 and 57, the row's ktypeid2 and sltypeid2 replace
                    // ktypeid and sltypeid.
                    if (vchtype == 21 || vchtype == 17 || vchtype == 57)
                    {
                        insertdata["ktypeid"] = detail.GetValue<string>("ktypeid2", string.Empty);
                        insertdata["sltypeid"] = detail.GetValue<string>("sltypeid2", string.Empty);
                    }

                    insertdata["pgdetail"] = pgdetailstrs[i * 3];
                    insertdata["qty"] = pgdetailstrs[i * 3 + 1];
                    // acceptqty is always 0 here; SaveFranPgDetails takes it from the string
                    // instead.
                    insertdata["acceptqty"] = 0;
                    insertdata["iscut"] = pgdetailstrs[i * 3 + 2];
                    SavePgDetail(dbHelper, insertdata);

                    // Retail bills saved with SaveBaseAndOrder also get a copy under the backing
                    // bill: type 11 for Retail, 45 for RetailBack, with BakVchCode and
                    // bakdlyorder. The same insertdata object is reused after the first save.
                    if (vchtype == (int)VchType.RetailBack || vchtype == (int)VchType.Retail)
                    {
                        if (data.GetValue<int>("saveoption", 0) == (int)SaveOption.SaveBaseAndOrder)
                        {
                            insertdata["vchtype"] = vchtype == (int)VchType.Retail ? 11 : 45;
                            insertdata["vchcode"] = this.BillIndex.BakVchCode;
                            insertdata["dlyorder"] = detail.GetValue<int>("bakdlyorder", 0);
                            SavePgDetail(dbHelper, insertdata);
                        }
                    }
                }
            }
        }

         /// <summary>
        /// 保存里程碑明细表
        /// </summary>
        /// <param name="dbHelper"></param>
        /// <param name="data"></param>
         public void SaveFranPgDetails(DbHelper dbHelper, IHashObject data)
        {
            // Same filter as SavePgDetails, but the string holds groups of four: milestone,
            // quantity, accepted quantity and cut flag. It has no retail order switch, no backing
            // copy and no ktypeid2 swap. Example: 'A,2,1,0' saves pgdetail A, qty 2, acceptqty 1,
            // iscut 0.
            IList details = data["details"] as IList;
            foreach (IHashObject detail in details)
            {
                if (detail.GetValue<int>("pgmancode", 0) == 0)
                {
                    continue;
                }
                if (!detail.ContainsKey("pgdetailstr"))
                {
                    continue;
                }
                string pgdetailstr = detail.GetValue<string>("pgdetailstr", string.Empty);
                if (string.IsNullOrEmpty(pgdetailstr))
                {
                    continue;
                }
                int vchtype = data.GetValue<int>("vchtype", 0);
                int vchcode = this.BillIndex.VchCode;
                int dlyorder = detail.GetValue<int>("dlyorder", 0);
                if (pgdetailstr.LastIndexOf(",") == pgdetailstr.Length - 1)
                {
                    pgdetailstr = pgdetailstr.Substring(0, pgdetailstr.Length - 1);
                }
                string[] pgdetailstrs = pgdetailstr.Split(',');
                int count = pgdetailstrs.Length / 4;
                for (int i = 0; i < count; i++)
                {
                    if (i * 4 + 3 > pgdetailstrs.Length)
                    {
                        return;
                    }
                    IHashObject insertdata = new HashObject();
                    insertdata["vchtype"] = vchtype;
                    insertdata["dlyorder"] = dlyorder;
                    insertdata["vchcode"] = vchcode;
                    insertdata["date"] = data.GetValue<string>("date", string.Empty);
                    insertdata["ptypeid"] = detail.GetValue<string>("ptypeid", string.Empty);
                    insertdata["ktypeid"] = detail.GetValue<string>("ktypeid", string.Empty);                     
                    insertdata["pgdetail"] = pgdetailstrs[i * 4];
                    insertdata["qty"] = pgdetailstrs[i * 4 + 1];
                    insertdata["acceptqty"] = pgdetailstrs[i * 4 + 2];
                    insertdata["iscut"] = pgdetailstrs[i * 4 + 3];

                    SavePgDetail(dbHelper, insertdata);
                   
                }
            }
        }

        /// <summary>
        /// 改写序列号明细
        /// </summary>
        /// <param name="dbHelper"></param>
        /// <param name="data"></param>
        public void UpdateSnDlyData(DbHelper dbHelper, IHashObject data)
        {
            IList details = data["details"] as IList;
            foreach (IHashObject detail in details)
            {
                // Only detail rows with an sndetails list are handled. The list holds serial
                // entries, of which InsertSnCode writes the checked ones.
                if (detail.ContainsKey("sndetails"))
                {

                    IList pgList = detail["sndetails"] as IList;
                    int vchtype = data.GetValue<int>("vchtype", 0);
                    // ReturnCModeByVchtype gives one of four prefixes, each mapped here to a
                    // serial table. For example, 163 gives StockDlyndx and so Sn_DLYStock, while
                    // an unlisted type gives bakdly and so Sn_bakdly.
                    string tablenameprefix = ReturnCModeByVchtype(vchtype);
                    string targetTableName = "";
                    switch (tablenameprefix)
                    {
                        case "DlyRetail":
                            targetTableName = "Sn_DlyRetail";
                            break;
                        case "bakdly":
                            targetTableName = "Sn_bakdly";
                            break;
                        case "dlyorder":
                            targetTableName = "Sn_DLYORDER";
                            break;
                        case "StockDlyndx":
                            targetTableName = "Sn_DLYStock";
                            break;
                        default:
                            if (new List<int> { 34, 6, 143, 28, 73 }.Contains(vchtype))
                            {
                                targetTableName = "Sn_dlybuy";//采购进货单
                            }
                            else if (new List<int> { 11, 142, 26, 45, 89 }.Contains(vchtype))
                            {
                                targetTableName = "Sn_dlySale";//客户销售单
                            }
                            else if (new List<int> { 4, 5, 10, 35, 36, 66, 77, 78, 84, 85, 93, 125, 115, 116, 128, 129, 130, 131, 132, 133 }.Contains(vchtype))
                            {
                                targetTableName = "Sn_dlya";//其它入库，其它出库
                            }
                            else
                            {
                                targetTableName = "Sn_dlyOther";
                            }
                            break;
                    }
                    // InsertSnCode reads the date, the table name and the bill type from the
                    // detail row, not from data, so they have to be on the row before it is
                    // called.
                    detail["sdate"] = data.GetValue<string>("date", "");
                    if (vchtype == (int)VchType.RetailBack || vchtype == (int)VchType.Retail)
                    {
                        // Retail with SaveBaseAndOrder first writes the same serials into
                        // Sn_bakdly under BakVchCode and bakdlyorder. The main insert that follows
                        // does not read the vchcode and dlyorder set on the row here; for retail
                        // types it uses BillIndex.VchCode and retaildlyorder.
                        if (data.GetValue<int>("saveoption", 0) == (int)SaveOption.SaveBaseAndOrder)
                        {
                            detail["stablename"] = "Sn_bakdly";
                            detail["vchcode"] = this.BillIndex.BakVchCode;
                            detail["dlyorder"] = detail.GetValue<int>("bakdlyorder", 0);
                            InsertSnCode(dbHelper, pgList, detail, true);
                        }
                    }
                    detail["stablename"] = targetTableName;
                    InsertSnCode(dbHelper, pgList, detail);
                    if(vchtype==(int)VchType.MoveWarehouseD)
                    {
                        // MoveWarehouseD bills also run PY_insertSn_dlystock with the bill code
                        // and the row's dlyorder after the serials are written.
                        dbHelper.ExecuteNonQueryProcedure("PY_insertSn_dlystock", new object[] { this.BillIndex.VchCode, detail.GetValue<int>("dlyorder", 0) });
                    }
                }

            }
        }

        private void InsertSnCode(DbHelper dbHelper, IList pgList, IHashObject details, bool isInBak = false)
        {
            // vchtype is read from the detail row. For retail types, the backing copy (isInBak)
            // takes vchcode from the row, and the main copy takes dlyorder from retaildlyorder.
            int vchtype = details.GetValue<int>("vchtype", 0);
            int vchcode = this.BillIndex.VchCode;
            if (vchtype == (int)VchType.RetailBack || vchtype == (int)VchType.Retail)
            {
                if (isInBak)
                {
                    vchcode = details.GetValue<int>("vchcode", 0);
                }
            }
            int dlyorder = details.GetValue<int>("dlyorder", 0);
            if (vchtype == (int)VchType.RetailBack || vchtype == (int)VchType.Retail)
            {
                if (!isInBak)
                {
                    dlyorder = details.GetValue<int>("retaildlyorder", 0);
                }
            }
            string sdate = details.GetValue<string>("sdate", "");
            string tablename = details.GetValue<string>("stablename");
            // The product's costmode decides whether serials are stored. ptypeid is passed through
            // EscapeSqlText before it goes into the SQL text.
            string sql = string.Format("select top 1 snmancode,costmode from ptype where ptypeid='{0}'", EscapeSqlText(details.GetValue<string>("ptypeid", string.Empty)));
            IHashObject data = dbHelper.SelectFirstRow(sql);
            int costMode = data.GetValue<int>("costmode", 0);
            // Only the two serial cost modes do anything; other modes leave the table untouched,
            // old rows included.
            switch (costMode)
            {
                case (int)CostMode.Sn:
                case (int)CostMode.OneSn:
                    // Existing serials for this code and detail order are deleted first. An empty
                    // or missing list therefore clears them, and a resubmitted list replaces them.
                    DelSnCode(dbHelper, tablename, vchcode, dlyorder);
                    if (pgList == null || pgList.Count == 0)
                    {
                        return;
                    }
                    StringBuilder sbInsertSn = new StringBuilder();
                    // Sn_bakdly and Sn_ration also store an accept column. The comparison
                    // lowercases the name, so the table name's case does not matter.
                    if (tablename.ToLower() == "sn_bakdly"||tablename.ToLower()=="sn_ration")
                    {
                        sbInsertSn.Append(string.Format("Insert into {0}(vchcode,dlyorder,ptypeid,ktypeid,dlydate,snNo,SnDemo,SnNoId,SnOrderId,accept,sltypeid) ", tablename));
                    }
                    else
                    {
                        sbInsertSn.Append(string.Format("Insert into {0}(vchcode,dlyorder,ptypeid,ktypeid,dlydate,snNo,SnDemo,SnNoId,SnOrderId,sltypeid) ", tablename));
                    }
                    // n numbers only the checked entries, starting at 1, and is stored as
                    // SnOrderId; SnNoId is always 0.
                    int n = 1;
                    foreach (IHashObject item in pgList)
                    {
                        string ktypeid = details.GetValue<string>("ktypeid", string.Empty);
                        string sltypeid = details.GetValue<string>("sltypeid", string.Empty);
                        // Bill types 21, 17, 151 and MoveWarehouseD take the second store and
                        // location.
                        if (vchtype == 21
                          || vchtype == 17 
                          || vchtype == 151 || vchtype ==(int)VchType.MoveWarehouseD)
                        {
                            ktypeid = details.GetValue<string>("ktypeid2", string.Empty);
                            sltypeid = details.GetValue<string>("sltypeid2", string.Empty);
                        }
                        if (item.GetValue<bool>("checked", false))
                        {
                            int acceptqty = 0;
                            if (item.ContainsKey("accept"))
                            { 
                                acceptqty = item.GetValue<int>("accept", 0);
                            }
                            if (tablename.ToLower() == "sn_bakdly"||tablename.ToLower()=="sn_ration") {
                                // Each checked serial adds one SELECT of literal values followed
                                // by union all, so all rows insert in one statement. Example: two
                                // checked serials give INSERT ... select ...,1,... union all
                                // select ...,2,... union all, and the trailing union all is cut
                                // below.
                                sbInsertSn.Append(string.Format("select {0},{1},'{2}','{3}','{4}','{5}','{6}',0,{7},{8},'{9}'  ", vchcode, dlyorder,
                                                                                                                        EscapeSqlText(details.GetValue<string>("ptypeid", string.Empty)),
                                                                                                     EscapeSqlText(ktypeid), EscapeSqlText(sdate), EscapeSqlText(item.GetValue<string>("snno", string.Empty)), EscapeSqlText(item.GetValue<string>("sndemo", "")), n, acceptqty, EscapeSqlText(sltypeid) ));
                            }
                            else { 
                                sbInsertSn.Append(string.Format("select {0},{1},'{2}','{3}','{4}','{5}','{6}',0,{7},'{8}'  ", vchcode, dlyorder,
                                                                                                                        EscapeSqlText(details.GetValue<string>("ptypeid", string.Empty)),
                                                                                                     EscapeSqlText(ktypeid), EscapeSqlText(sdate), EscapeSqlText(item.GetValue<string>("snno", string.Empty)), EscapeSqlText(item.GetValue<string>("sndemo", "")), n, EscapeSqlText(sltypeid) ));
                            }
                            sbInsertSn.Append(" union all ");
                            n++;
                        }

                    }
                    string strSet = string.Empty;
                    // Everything from the last union all on is cut off. If no entry was checked
                    // there is none, strSet stays empty, and no insert runs.
                    if (sbInsertSn.ToString().LastIndexOf("union all") > -1)
                    {
                        strSet = sbInsertSn.ToString().Substring(0, sbInsertSn.ToString().LastIndexOf("union all"));
                    }
                    if (!string.IsNullOrEmpty(strSet))
                    {
                        dbHelper.ExecuteNonQuerySQL(strSet);
                    }
                    return;
            }
        }

        /// <summary>
        /// Doubles each single quote so the text fits inside a quoted SQL literal, and turns null
        /// into an empty string. Example: ab'c becomes ab''c.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        /// <summary>
        /// The table name is joined into the statement text; in this class it comes from
        /// UpdateSnDlyData's table mapping. Returns whatever ExecuteNonQuerySQL returns.
        /// </summary>
        private int DelSnCode(DbHelper dbHelper, string tableName, int vchCode, int dlyOrder)
        {
            string strsql = string.Format(" Delete from " + tableName + " where vchcode = {0} and dlyorder = {1}", vchCode, dlyOrder);
            return dbHelper.ExecuteNonQuerySQL(strsql);
        }


        /// <summary>
        /// Maps a bill type to a table prefix. The order types give dlyorder, retail gives
        /// DlyRetail, 163 to 166 give StockDlyndx, and every other type gives bakdly.
        /// UpdateSnDlyData turns the prefix into a serial table name.
        /// </summary>
        public string ReturnCModeByVchtype(int vchtype)
        {
            string cModel = "";
            switch (vchtype)
            {
                case (int)VchType.DlyOrder://购货订单
                case (int)VchType.OrderBak:
                    cModel = "dlyorder";
                    break;

                case (int)VchType.Retail:
                case (int)VchType.RetailBack:
                    cModel = "DlyRetail";
                    break;
                case 163://存储在库存表里
                case 164:
                case 165:
                case 166:
                    cModel = "StockDlyndx";
                    break;
                default:
                    cModel = "bakdly";
                    break;
            }
            return cModel;
        }
        /// <summary>
        /// 部门销售、部门销售订单明细过账
        /// </summary>
        /// <param name="dbHelper"></param>
        /// <param name="details"></param>
        /// <param name="billOpenState"></param>
        /// <param name="vchtype"></param>
        public void InsertItemSalePtypeDly(DbHelper dbHelper, IList details, int billOpenState = 0, int vchtype = 0)
        {

            // Uses the same batching as SaveBakdly: colIndex numbers rows across batches, rowCount
            // counts the current batch, and splitNumber counts batches sent, so rows used =
            // rowCount + splitNumber * maxRow.
            int colIndex = 0;                                               //number of colunms
            int maxRow = GetVchGridSaveMaxRow(details);                         //保存的最大行数
            int splitNumber = 0;                                            //the start number of parameter
            int rowCount = 0;                                               //列数
            string split = "ǎǒǜ";
            string vchCode = string.Empty;

            StringBuilder i_rowid = new StringBuilder();
            StringBuilder i_dlyorder = new StringBuilder();
            StringBuilder i_atypeid = new StringBuilder();    
            StringBuilder i_ktypeid = new StringBuilder();
            StringBuilder i_istypeid = new StringBuilder();
            StringBuilder i_isunit = new StringBuilder();
            StringBuilder i_ptypeid = new StringBuilder();
            StringBuilder i_qty = new StringBuilder();
            StringBuilder i_discount = new StringBuilder();
            StringBuilder i_discountprice = new StringBuilder();
            StringBuilder i_costtotal = new StringBuilder();
            StringBuilder i_costprice = new StringBuilder();
            StringBuilder i_price = new StringBuilder();
            StringBuilder i_total = new StringBuilder();
            StringBuilder i_taxprice = new StringBuilder();
            StringBuilder i_taxtotal = new StringBuilder();
            StringBuilder i_comment = new StringBuilder();
            StringBuilder i_usedtype = new StringBuilder();
            StringBuilder i_tax_total = new StringBuilder();
            StringBuilder i_tax = new StringBuilder();
            StringBuilder i_discounttotal = new StringBuilder();
            StringBuilder i_assqty = new StringBuilder();
            StringBuilder i_assprice = new StringBuilder();
            StringBuilder i_assdiscountprice = new StringBuilder();
            StringBuilder i_asstaxprice = new StringBuilder();
            StringBuilder i_unitrate = new StringBuilder();

            StringBuilder i_unit = new StringBuilder();
            StringBuilder i_ordercode = new StringBuilder();
            StringBuilder i_orderdlycode = new StringBuilder();
            StringBuilder i_ordervchtype = new StringBuilder();
            StringBuilder i_kwtypeid = new StringBuilder();

            StringBuilder i_handinputzero = new StringBuilder();
            StringBuilder i_pstatus = new StringBuilder();
            StringBuilder i_promovchcode = new StringBuilder();

            StringBuilder i_costmode = new StringBuilder();
            StringBuilder i_tmpdlyorder = new StringBuilder();
            StringBuilder i_orderpdlycode = new StringBuilder();
            StringBuilder i_pdlyorder = new StringBuilder();

            foreach (IHashObject item in details)
            {
                if (rowCount < maxRow && (rowCount + splitNumber * maxRow) < details.Count)
                {
                    colIndex += 1;
                    i_rowid.Append(split + colIndex);
                    // In modify state all rows use OldVchCode; otherwise they use VchCode.
                    if (billOpenState == (int)BillOpenState.Modify)
                    {
                        vchCode = this.BillIndex.OldVchCode.ToString();
                    }
                    else
                    {
                        vchCode = this.BillIndex.VchCode.ToString();
                    }

                    i_dlyorder.Append(split + item.GetValue<string>("dlyorder"));
                    i_atypeid.Append(split + item.GetValue<string>("atypeid"));
                    i_ktypeid.Append(split + item.GetValue<string>("ktypeid"));
                    i_istypeid.Append(split + item.GetValue<string>("istypeid"));
                    i_isunit.Append(split + item.GetValue<string>("isunit"));
                    i_ptypeid.Append(split + item.GetValue<string>("ptypeid"));
                    i_qty.Append(split + item.GetValue<string>("qty"));
                    i_discount.Append(split + item.GetValue<string>("discount"));
                    i_discountprice.Append(split + item.GetValue<string>("discountprice"));
                    i_costtotal.Append(split + item.GetValue<string>("costtotal"));
                    i_costprice.Append(split + item.GetValue<string>("costprice"));
                    i_price.Append(split + item.GetValue<string>("price"));
                    i_total.Append(split + item.GetValue<string>("total"));
                    i_taxprice.Append(split + item.GetValue<string>("taxprice"));
                    i_taxtotal.Append(split + item.GetValue<string>("taxtotal"));
                    i_comment.Append(split + item.GetValue<string>("comment"));
                    i_tax_total.Append(split + item.GetValue<string>("tax_total"));
                    i_tax.Append(split + item.GetValue<string>("tax"));
                    i_discounttotal.Append(split + item.GetValue<string>("discounttotal"));
                    i_assqty.Append(split + item.GetValue<string>("assqty"));
                    i_assprice.Append(split + item.GetValue<string>("assprice"));
                    i_assdiscountprice.Append(split + item.GetValue<string>("assdiscountprice"));
                    i_asstaxprice.Append(split + item.GetValue<string>("asstaxprice"));
                    i_unitrate.Append(split + item.GetValue<string>("unitrate"));

                    i_costmode.Append(split + item.GetValue<string>("costmode"));
                    i_unit.Append(split + item.GetValue<string>("unit"));
                    i_tmpdlyorder.Append(split + item.GetValue<string>("tmpdlyorder"));
                    i_handinputzero.Append(split + item.GetValue<string>("handinputzero"));
                    i_usedtype.Append(split + item.GetValue<string>("usedtype"));
                    i_pstatus.Append(split + item.GetValue<string>("pstatus"));
                    i_promovchcode.Append(split + item.GetValue<string>("promovchcode"));
                    i_ordercode.Append(split + item.GetValue<string>("ordercode"));
                    i_ordervchtype.Append(split + item.GetValue<string>("ordervchtype"));
                    i_orderdlycode.Append(split + item.GetValue<string>("orderdlycode"));
                    i_orderpdlycode.Append(split + item.GetValue<string>("orderpdlycode"));
                    i_pdlyorder.Append(split + item.GetValue<string>("pdlyorder"));
                    i_kwtypeid.Append(split + item.GetValue<string>("kwtypeid"));

                    ++rowCount;
                    if (((rowCount + splitNumber * maxRow) < details.Count) && rowCount < maxRow)
                    {
                        continue;
                    }
                }

                Proc proc = null;
                // Only ItemSaleOrder and ItemSale select a procedure; SaveDlyA calls this method
                // only with those two types.
                switch (vchtype)
                {
                    case (int)VchType.ItemSaleOrder://部门销售订单
                        proc = new InsertItemSaleOrderPtypeDlyProc();
                        break;

                    case (int)VchType.ItemSale://部门销售
                        proc = new InsertItemSalePtypeDlyProc();
                        break;
                }
                #region 保存参数
                IHashObject pramData = new HashObject();
                //整型
                pramData["rowid"] = i_rowid.ToString();
                pramData["vchcode"] = vchCode.ToString();
                pramData["dlyorder"] = i_dlyorder.ToString();
                pramData["atypeid"] = i_atypeid.ToString();
                pramData["ktypeid"] = i_ktypeid.ToString();
                pramData["istypeid"] = i_istypeid.ToString(); ;
                pramData["isunit"] = i_isunit.ToString();       
                pramData["ptypeid"] = i_ptypeid.ToString();
                pramData["qty"] = i_qty.ToString(); 
                pramData["discount"] = i_discount.ToString(); 
                pramData["discountprice"] = i_discountprice.ToString(); 
                pramData["costtotal"] = i_costtotal.ToString(); 
                pramData["costprice"] = i_costprice.ToString();  
                pramData["price"] = i_price.ToString();
                pramData["total"] = i_total.ToString();
                pramData["taxprice"] = i_taxprice.ToString();
                pramData["taxtotal"] = i_taxtotal.ToString(); 
                pramData["comment"] = i_comment.ToString(); 
                pramData["tax_total"] = i_tax_total.ToString(); 
                pramData["tax"] = i_tax.ToString(); 
                pramData["discounttotal"] = i_discounttotal.ToString(); 
                pramData["assqty"] = i_assqty.ToString(); 
                pramData["assprice"] = i_assprice.ToString(); 
                pramData["assdiscountprice"] = i_assdiscountprice.ToString(); 
                pramData["asstaxprice"] = i_asstaxprice.ToString(); 
                pramData["ordercode"] = i_ordercode.ToString(); 
                pramData["orderdlycode"] = i_orderdlycode.ToString(); 
                pramData["ordervchtype"] = i_ordervchtype.ToString(); 
                pramData["orderpdlycode"] = i_orderpdlycode.ToString(); 
                pramData["unitrate"] = i_unitrate.ToString(); 
                pramData["costmode"] = i_costmode.ToString(); 
                pramData["unit"] = i_unit.ToString(); 
                pramData["tmpdlyorder"] = i_tmpdlyorder.ToString(); 
                pramData["handinputzero"] = i_handinputzero.ToString();
                pramData["usedtype"] = i_usedtype.ToString(); 
                pramData["pstatus"] = i_pstatus.ToString(); 
                pramData["promovchcode"] = i_promovchcode.ToString(); 
                pramData["pdlyorder"] = i_pdlyorder.ToString(); 
                pramData["kwtypeid"] = i_kwtypeid.ToString(); 
                #endregion

                proc.Run(dbHelper, pramData);
                IHashObject ihReturnValue = proc.ReturnValues.GetValue<IHashObject>(RETURN_VALUE);
                IHashObjectList outPutData = ihReturnValue.GetValue<IHashObjectList>("outPutData");
                // BillIndex.ReturnValue keeps the latest batch's result. A negative result throws
                // before the next batch, with earlier batches already sent.
                this.BillIndex.ReturnValue = ihReturnValue.GetValue<int>(RETURN_VALUE, 0);
                if (ihReturnValue.GetValue<int>(RETURN_VALUE) < 0)
                {
                    throw new MessageException("保存失败，请稍后重试！");
                }

                // Reset for the next batch; colIndex keeps counting so row ids stay unique across
                // batches.
                rowCount = 0;
                ++splitNumber;
                i_rowid.Clear();
                i_dlyorder.Clear();
                i_atypeid.Clear();
                i_ktypeid.Clear();
                i_istypeid.Clear();
                i_isunit.Clear();
                i_ptypeid.Clear();
                i_qty.Clear();
                i_discount.Clear();
                i_discountprice.Clear();
                i_costtotal.Clear();
                i_costprice.Clear();
                i_price.Clear();
                i_total.Clear();
                i_taxprice.Clear();
                i_taxtotal.Clear();
                i_comment.Clear();
                i_tax_total.Clear();
                i_tax.Clear();
                i_discounttotal.Clear();
                i_assqty.Clear();
                i_assprice.Clear();
                i_assdiscountprice.Clear();
                i_asstaxprice.Clear();
                i_orderpdlycode.Clear();
                i_orderdlycode.Clear();
                i_ordercode.Clear();
                i_ordervchtype.Clear();
                i_unitrate.Clear();
                i_costmode.Clear();
                i_unit.Clear();
                i_handinputzero.Clear();
                i_pstatus.Clear();
                i_usedtype.Clear();
                i_promovchcode.Clear();
                i_tmpdlyorder.Clear();
                i_pdlyorder.Clear();
                i_kwtypeid.Clear();
            }
        }

        /// <summary>
        /// Batches profit detail rows like SaveBakdly. Every batch shares BillIndex.VchCode, the
        /// vchtype argument and the orderdlycode from the profit row SaveProfitDly has just saved.
        /// </summary>
        public void InsertProfitDetail(DbHelper dbHelper, IList details, string orderdlycode, int billOpenState = 0, int vchtype = 0)
        {
            int colIndex = 0;                                               //number of colunms
            int maxRow = GetVchGridSaveMaxRow(details);                         //保存的最大行数
            int splitNumber = 0;                                            //the start number of parameter
            int rowCount = 0;                                               //列数
            string split = "ǎǒǜ";
            StringBuilder i_rowid = new StringBuilder();
            StringBuilder i_dvchtype = new StringBuilder();
            StringBuilder i_fvchcode = new StringBuilder();
            StringBuilder i_btypeid = new StringBuilder();
            StringBuilder i_ptypeid = new StringBuilder();
            StringBuilder i_fitdlyorder = new StringBuilder();
            StringBuilder i_qty = new StringBuilder();
            StringBuilder i_total = new StringBuilder();
            StringBuilder i_calctotal = new StringBuilder();
            StringBuilder i_shouldtotal = new StringBuilder();
            StringBuilder i_receivedtotal = new StringBuilder();

            foreach (IHashObject item in details)
            {
                if (rowCount < maxRow && (rowCount + splitNumber * maxRow) < details.Count)
                {
                    colIndex += 1;
                    i_rowid.Append(split + colIndex);
                    i_dvchtype.Append(split + item.GetValue<string>("dvchtype"));
                    i_fvchcode.Append(split + item.GetValue<string>("fvchcode"));
                    i_btypeid.Append(split + item.GetValue<string>("btypeid"));
                    i_ptypeid.Append(split + item.GetValue<string>("ptypeid"));
                    i_fitdlyorder.Append(split + item.GetValue<string>("fitdlyorder"));
                    i_qty.Append(split + item.GetValue<string>("qty"));
                    i_total.Append(split + item.GetValue<string>("total"));
                    i_calctotal.Append(split + item.GetValue<string>("calctotal"));
                    i_shouldtotal.Append(split + item.GetValue<string>("shouldtotal"));
                    i_receivedtotal.Append(split + item.GetValue<string>("receivedtotal"));
                    ++rowCount;
                    if (((rowCount + splitNumber * maxRow) < details.Count) && rowCount < maxRow)
                    {
                        continue;
                    }
                }

                Proc proc = new InsertProfitDetail();
                #region 保存参数
                IHashObject pramData = new HashObject();
                // Only the keys below are sent: rowid and the row columns as separator-joined
                // strings, vchcode, vchtype and orderdlycode as single values for the batch.
                pramData["rowid"] = i_rowid.ToString();
                pramData["vchcode"] = this.BillIndex.VchCode;
                pramData["vchtype"] = vchtype;
                pramData["fvchcode"] = i_fvchcode.ToString();
                pramData["btypeid"] = i_btypeid.ToString();
                pramData["ptypeid"] = i_ptypeid.ToString();
                pramData["orderdlycode"] = orderdlycode;
                pramData["fitdlyorder"] = i_fitdlyorder.ToString();
                pramData["qty"] = i_qty.ToString();
                pramData["total"] = i_total.ToString();
                pramData["calctotal"] = i_calctotal.ToString();
                pramData["shouldtotal"] = i_shouldtotal.ToString();
                pramData["receivedtotal"] = i_receivedtotal.ToString();
                #endregion
                proc.Run(dbHelper, pramData);
                IHashObject ihReturnValue = proc.ReturnValues.GetValue<IHashObject>(RETURN_VALUE);
                IHashObjectList outPutData = ihReturnValue.GetValue<IHashObjectList>("outPutData");
                this.BillIndex.ReturnValue = ihReturnValue.GetValue<int>(RETURN_VALUE, 0);
                if (ihReturnValue.GetValue<int>(RETURN_VALUE) < 0)
                {
                    throw new MessageException("保存失败，请稍后重试！");
                }

                rowCount = 0;
                ++splitNumber;
                i_rowid.Clear();
                i_dvchtype.Clear();
                i_fvchcode.Clear();
                i_ptypeid.Clear();
                i_btypeid.Clear();
                i_fitdlyorder.Clear();
                i_qty.Clear();
                i_total.Clear();
                i_calctotal.Clear();
                i_shouldtotal.Clear();
                i_receivedtotal.Clear();
            }
        }

        /// <summary>
        /// Same batching for profit record rows. The source type, source code, source detail order
        /// and redold flag go out per row, orderdlycode once per batch.
        /// </summary>
        public void InsertProfitRecord(DbHelper dbHelper, IList details, string orderdlycode, int billOpenState = 0, int vchtype = 0)
        {
            int colIndex = 0;                                               //number of colunms
            int maxRow = GetVchGridSaveMaxRow(details);                         //保存的最大行数
            int splitNumber = 0;                                            //the start number of parameter
            int rowCount = 0;                                               //列数
            string split = "ǎǒǜ";
            StringBuilder i_rowid = new StringBuilder();
            StringBuilder i_dvchtype = new StringBuilder();
            StringBuilder i_fvchcode = new StringBuilder();
            StringBuilder i_dvchcode = new StringBuilder();
            StringBuilder i_ptypeid = new StringBuilder();
            StringBuilder i_ddlyorder = new StringBuilder();
            StringBuilder i_qty = new StringBuilder();
            StringBuilder i_total = new StringBuilder();
            StringBuilder i_calctotal = new StringBuilder();
            StringBuilder i_redold = new StringBuilder();

            foreach (IHashObject item in details)
            {
                if (rowCount < maxRow && (rowCount + splitNumber * maxRow) < details.Count)
                {
                    colIndex += 1;
                    i_rowid.Append(split + colIndex);
                    i_dvchtype.Append(split + item.GetValue<string>("dvchtype"));
                    i_fvchcode.Append(split + item.GetValue<string>("fvchcode"));
                    i_dvchcode.Append(split + item.GetValue<string>("dvchcode"));
                    i_ddlyorder.Append(split + item.GetValue<string>("ddlyorder"));
                    i_ptypeid.Append(split + item.GetValue<string>("ptypeid"));
                    i_qty.Append(split + item.GetValue<string>("qty"));
                    i_total.Append(split + item.GetValue<string>("total"));
                    i_calctotal.Append(split + item.GetValue<string>("calctotal"));
                    i_redold.Append(split + item.GetValue<string>("redold"));
                    ++rowCount;
                    if (((rowCount + splitNumber * maxRow) < details.Count) && rowCount < maxRow)
                    {
                        continue;
                    }
                }

                Proc proc = new InsertProfitRecord();
                #region 保存参数
                IHashObject pramData = new HashObject();
                pramData["rowid"] = i_rowid.ToString();
                pramData["vchcode"] = this.BillIndex.VchCode;
                pramData["vchtype"] = vchtype;
                pramData["fvchcode"] = i_fvchcode.ToString();
                pramData["dvchtype"] = i_dvchtype.ToString();
                pramData["dvchcode"] = i_dvchcode.ToString();
                pramData["ptypeid"] = i_ptypeid.ToString();
                pramData["ddlyorder"] = i_ddlyorder.ToString();
                pramData["orderdlycode"] = orderdlycode;
                pramData["qty"] = i_qty.ToString();
                pramData["total"] = i_total.ToString();
                pramData["calctotal"] = i_calctotal.ToString();
                pramData["redold"] = i_redold.ToString();
                #endregion
                proc.Run(dbHelper, pramData);
                IHashObject ihReturnValue = proc.ReturnValues.GetValue<IHashObject>(RETURN_VALUE);
                IHashObjectList outPutData = ihReturnValue.GetValue<IHashObjectList>("outPutData");
                this.BillIndex.ReturnValue = ihReturnValue.GetValue<int>(RETURN_VALUE, 0);
                if (ihReturnValue.GetValue<int>(RETURN_VALUE) < 0)
                {
                    throw new MessageException("保存失败，请稍后重试！");
                }

                rowCount = 0;
                ++splitNumber;
                i_rowid.Clear();
                i_dvchtype.Clear();
                i_fvchcode.Clear();
                i_ptypeid.Clear();
                i_dvchcode.Clear();
                i_ddlyorder.Clear();
                i_qty.Clear();
                i_total.Clear();
                i_calctotal.Clear();
                i_redold.Clear();
            }
        }

        /// <summary>
        /// Saves the period first on its own helper, then each profit row with one call. For a row
        /// whose call returns 0 with output, its detail and record rows are saved in batches under
        /// the orderdlycode that call produced.
        /// </summary>
        public void SaveProfitDly(DbHelper dbHelper, IHashObject billdata, int billOpenState = 0, int vchtype = 0)
        {
            this.SaveProfitDate(billdata);
            IList details = billdata.GetValue<IList>("details", null);
            IList details2 = billdata.GetValue<IList>("details2", null);
            IList profitrecord = billdata.GetValue<IList>("profitrecord", null);
            Proc proc = null;
            foreach (IHashObject item in details)
            {
                proc = new InsertProfitDly();
                IHashObject pram = new HashObject();
                pram["vchcode"] = this.BillIndex.VchCode;
                pram["vchtype"] = this.BillIndex.VchType;
                pram["fvchcode"] = item.GetValue<int>("fvchcode");
                pram["fitdlyorder"] = item.GetValue<int>("fitdlyorder");
                pram["qty"] = item.GetValue<decimal>("qty");
                pram["total"] = item.GetValue<decimal>("total");
                pram["calctotal"] = item.GetValue<decimal>("calctotal");
                pram["shouldtotal"] = item.GetValue<decimal>("shouldtotal");
                pram["receivedtotal"] = item.GetValue<decimal>("receivedtotal");
                proc.Run(dbHelper, pram);
                IHashObject returnValue = proc.ReturnValues.GetValue<IHashObject>(RETURN_VALUE);
                // A non-zero returnvalue, or no outPutData, skips that row's details and records
                // without an error.
                if (returnValue.GetValue<int>("returnvalue") == 0)
                {
                    IHashObjectList outdata = returnValue.GetValue<IHashObjectList>("outPutData", null);
                    if (outdata != null)
                    {
                        // The first output row gives the orderdlycode for the child rows and a
                        // dlyorder written back onto the profit row.
                        string orderdlycode = outdata[0].GetValue<string>("orderdlycode");
                        int fvchcode = item.GetValue<int>("fvchcode");
                        item["dlyorder"] = outdata[0].GetValue<string>("dlyorder");
                        // Example: a profit row with fvchcode 700 takes only the details2 and
                        // profitrecord rows whose fvchcode is also 700.
                        List<IHashObject> list = DistHelper.TransformList(details2).Where(a => a.GetValue<int>("fvchcode") == fvchcode ).ToList();
                        InsertProfitDetail(dbHelper, list, orderdlycode, billOpenState, vchtype);

                        //存储利润记录表
                        List<IHashObject> hoList = DistHelper.TransformList(profitrecord).Where(a => a.GetValue<int>("fvchcode") == fvchcode).ToList();
                        InsertProfitRecord(dbHelper, hoList, orderdlycode, billOpenState, vchtype);
                    }
                    
                }
            }
        }

        public void SaveProfitDate(IHashObject billdata)
        {
            string begindate = billdata.GetValue<string>("begindate", "");
            string enddate = billdata.GetValue<string>("enddate", "");
            int vchcode = this.BillIndex.VchCode;
            // Stores the period, the begindate value going into column begendate. Both dates are
            // strings, empty when absent, and the insert runs on a helper separate from the
            // posting's dbHelper.
            string sql = "INSERT INTO dbo.ProfitDate ( vchcode, begendate, enddate ) VALUES  (@vchcode,@begindate,@enddate)";
            using (DbHelper dbhelper = GraspDbHelper.DbHelper)
            {
                dbhelper.AddParameter("@vchcode", vchcode);
                dbhelper.AddParameter("@begindate", begindate);
                dbhelper.AddParameter("@enddate", enddate);
                dbhelper.ExecuteNonQuerySQL(sql);
            }
        }



        /// <summary>
        /// 复制保存后的分批数据，将返回值数据复制到前端UI页面数据集中（主要为单据索引值）。
        /// </summary>
        /// <param name="resultBillData">单据返回数据</param>
        /// <param name="cntrow">当前分批</param>
        /// <param name="saverowcount">保存时每批行数</param>
        private void CopySnData(IHashObject resultBillData, int cntrow, int saverowcount)
        {
            // Copies a batch's output rows back onto the bill's UI details by position, and only
            // when returnValue is 0. Example: cntrow 2 and saverowcount 50 copy output row 0 to
            // details[100] and row 3 to details[103]; rows past the end of details are skipped.
            IHashObjectList outPutData = resultBillData.GetValue<IHashObjectList>("outPutData", null);
            int returnValue = resultBillData.GetValue<int>("returnValue", 0);
            if (returnValue != 0)
            {
                return;
            }
            // The target is the details list in BillIndex.billData, not the list passed to
            // SaveBakdly, so the offsets assume both hold the rows in the same order.
            IList details = this.BillIndex.billData["details"] as IList;

            for (int i = 0; i < outPutData.Count; i++)
            {
                if (details.Count > cntrow * saverowcount + i)
                {
                    outPutData[i].CopyTo(details[cntrow * saverowcount + i] as IHashObject);
                }
            }
        }

        /// <summary>
        /// 获取保存时每批保存记录数
        /// </summary>
        /// <param name="details"></param>
        /// <returns></returns>
        public int GetVchGridSaveMaxRow(IList details)
        {
            // Computes the batch size. Returns 200 at once when a row lacks ptypeid or index 201
            // is reached. Otherwise it counts rows until the comma-joined ptypeid text passes 7000
            // characters or the list ends, then caps the count at 50.
            int maxRow = 200;
            int rows = 0;
            string ptypecode = string.Empty;
            // rows ends as the list length, or as the index of the row whose id pushed the text
            // past 7000, which is left uncounted. Example: 36-character ids add 37 characters
            // each, the 190th row reaches 7030, so rows is 189 before the cap.
            for (; rows < details.Count; rows++)
            {
                IHashObject item = details[rows] as IHashObject;
                if (!item.ContainsKey("ptypeid"))
                {
                    return maxRow;
                }
                // Reached only with 202 or more rows whose first 201 ids fit in 7000 characters.
                // Such lists save 200 rows per batch, while shorter ones save at most 50.
                if (rows > maxRow)
                {
                    return maxRow;
                }
                ptypecode = ptypecode + "," + item.GetValue<string>("ptypeid");
                if (ptypecode.Length > 7000)
                {
                    break;
                }
            }
            // The three caps apply in turn, so the result is min(rows, 50). Example: 30 rows give
            // 30, 120 rows give 50, and an empty list gives 0.
            if (rows > 150)
            {
                rows = 150;
            }
            if (rows > 100)
            {
                rows = 100;
            }
            if (rows > 50)
            {
                rows = 50;
            }
            return rows;
        }
    }   
}
