/*
 * Answers, for one VchType value at a time, whether it belongs to one of many fixed groups. Every
 * group method builds a new array of enum members and hands it to CheckExists, which scans it and
 * returns true at the first equal entry. Nothing is cached or shared between calls, so no method
 * depends on another having run first, and each call's cost grows with the length of its list.
 * Three methods go beyond a single list: HardwareVchtypes ORs two other groups, NoDiscountVchTypes
 * ORs PhysicalStocksVchtypes with its own list, and CheckStockNegtVchtypes also weighs a grid
 * name. Many groups share members and several hold exactly the same set, yet each keeps its own
 * array, so editing one list never changes another.
 */
using DorneLix.Proxy;

namespace ValtaRia
{
  /// <summary>
  /// 特殊单据类型判断
  /// </summary>
  public static class VchTypeHelper
  {
    /// <summary>
    /// Linear scan with ==, returning true on the first match and false after the last element, so
    /// an empty array (a call with no group arguments) gives false. An entry listed more than once
    /// matches exactly as a single entry would, and list order only decides how soon a match is
    /// found. An explicit null array, unlike passing no arguments, makes the foreach throw
    /// NullReferenceException.
    /// </summary>
    public static bool CheckExists(VchType Fvchtype, params VchType[] arrVchtype)
    {
      foreach (VchType vchType in arrVchtype)
      {
        if (vchType == Fvchtype)
          return true;
      }
      return false;
    }

    /// <summary>
    /// Example: VchType.VIPDelay is listed here and returns true, while VchType.SaleOrder is not
    /// and returns false. All 20 members also appear in AllGoodsVchtypes, so a true here is always
    /// true there as well.
    /// </summary>
    public static bool CopyVchTypes(VchType vchtype)
    {
      // Each group array is created with an explicit length and an initializer, and C# refuses to
      // compile when the two disagree, so adding or removing a member also means changing the
      // number in brackets.
      return CheckExists(vchtype, new VchType[20]
      {
        VchType.BuyIn,
        VchType.SaleOut,
        VchType.VIPDelay,
        VchType.BuyBack,
        VchType.SaleBack,
        VchType.DepotStockRate,
        VchType.DepotStockChange,
        VchType.DepotStockLossReport,
        VchType.DepotStockBulk,
        VchType.DepotStockTrans,
        VchType.DepotStockPrice,
        VchType.DepotStockFormat,
        VchType.ProdReportFA,
        VchType.ProdReportMA,
        VchType.DepotStockCost,
        VchType.DepotStock,
        VchType.DepotStockRationIn,
        VchType.DepotStockRationOut,
        VchType.FranchiserTrans,
        VchType.FranchiserBack
      });
    }

    /// <summary>
    /// Holds the same three members as BillOrders, only in a different order, but the two arrays
    /// are separate; a member added to one is not seen by the other.
    /// </summary>
    public static bool OrderVchtypes(VchType vchtype)
    {
      return CheckExists(vchtype, new VchType[3]
      {
        VchType.BuyOrder,
        VchType.SaleOrder,
        VchType.SaleOrderProMake
      });
    }

    /// <summary>
    /// Matches exactly the same six members, in the same order, as BillDoubleGrid; the lists are
    /// separate copies, so both must be edited to keep them equal. BillSwitchs is made of the first
    /// two of these, SaleRe and BuyReplace.
    /// </summary>
    public static bool TowGridVchtypes(VchType vchtype)
    {
      return CheckExists(vchtype, new VchType[6]
      {
        VchType.SaleRe,
        VchType.BuyReplace,
        VchType.ProductMake,
        VchType.AssemblyDetach,
        VchType.FinancialProductMake,
        VchType.ProdCostAdjust
      });
    }

    /// <summary>
    /// AskQuote and AskBuy appear together in DisCountVchtypes, PtypeTypeVchtypes, NoDetailVchtypes
    /// and NotBeforeSettlePrintVchtypes, but in neither AllVchtypes nor AllGoodsVchtypes, so those
    /// broad groups return false for both.
    /// </summary>
    public static bool AskQuoteVchtypes(VchType vchtype)
    {
      return CheckExists(vchtype, new VchType[2]
      {
        VchType.AskQuote,
        VchType.AskBuy
      });
    }

    /// <summary>
    /// Neither member is in AllVchtypes or AllGoodsVchtypes, so code that also asks those groups
    /// gets false for them; NoDetailVchtypes, NoSNVchtypes and NotBeforeSettlePrintVchtypes do
    /// include both.
    /// </summary>
    public static bool InvoiceBillVchtypes(VchType vchtype)
    {
      return CheckExists(vchtype, new VchType[2]
      {
        VchType.InvoiceObCheck,
        VchType.InvoiceObRedCheck
      });
    }

    /// <summary>
    /// The widest group here: the 36 members of GoodsVchtypes, the 17 of BillExpenses, plus
    /// DepotStockCount, DepotProdDetailOut and DepotProdDetailIn, 56 in all. Order, ByInventory,
    /// PhysicalInventory, franchiser, ask and retail types are not in it, so for example
    /// VchType.SaleOrder and VchType.SaleOutForRetail return false.
    /// </summary>
    public static bool AllVchtypes(VchType vchtype)
    {
      return CheckExists(vchtype, new VchType[56]
      {
        VchType.BuyIn,
        VchType.SaleOut,
        VchType.BuyBack,
        VchType.SaleBack,
        VchType.BuyReplace,
        VchType.SaleRe,
        VchType.DepotStockRate,
        VchType.DepotStockTrans,
        VchType.DepotStockChange,
        VchType.DepotStockLossReport,
        VchType.DepotStockBulk,
        VchType.DepotStockPrice,
        VchType.DepotStockFormat,
        VchType.DepotStockTransOut,
        VchType.DepotStockTransRe,
        VchType.DepotStockTransIn,
        VchType.DepotStockTransResend,
        VchType.ProdReportFA,
        VchType.ProdReportMA,
        VchType.DepotStockCost,
        VchType.DepotStock,
        VchType.CashPay,
        VchType.CashAgo,
        VchType.CashBank,
        VchType.CashShi,
        VchType.CashBankShi,
        VchType.ProductMake,
        VchType.ObligeInit,
        VchType.ObBankEGChange,
        VchType.Deduction,
        VchType.ObligeEGChange,
        VchType.AssetIn,
        VchType.AssetOutIn,
        VchType.AssetConvert,
        VchType.DepotStockCount,
        VchType.AssetInInit,
        VchType.ObBankChange,
        VchType.ObligeChange,
        VchType.ObligeEQChange,
        VchType.ObBankEQChange,
        VchType.BuyUnInvoice,
        VchType.SaleUnInvoice,
        VchType.DepotStockSale,
        VchType.BuyInvoice,
        VchType.SaleInvoice,
        VchType.DepotStockSaleRe,
        VchType.DepotProdDetailOut,
        VchType.DepotProdDetailIn,
        VchType.Assembly,
        VchType.DisAssembly,
        VchType.AssemblyDetach,
        VchType.DepotStockRationIn,
        VchType.DepotStockRationOut,
        VchType.GiveIn,
        VchType.GiveOut,
        VchType.FinancialProductMake
      });
    }

    /// <summary>
    /// Same as AllVchtypes minus four members, DepotProdDetailOut, DepotProdDetailIn,
    /// DepotStockRationIn and DepotStockRationOut; those four return true there and false here, and
    /// every other value gives the same answer in both.
    /// </summary>
    public static bool AllAuditVchtypes(VchType vchtype)
    {
      return CheckExists(vchtype, new VchType[52]
      {
        VchType.BuyIn,
        VchType.SaleOut,
        VchType.BuyBack,
        VchType.SaleBack,
        VchType.BuyReplace,
        VchType.SaleRe,
        VchType.CashPay,
        VchType.CashAgo,
        VchType.CashBank,
        VchType.CashShi,
        VchType.CashBankShi,
        VchType.DepotStockPrice,
        VchType.ProdReportFA,
        VchType.DepotStockTransOut,
        VchType.DepotStockTransRe,
        VchType.DepotStockFormat,
        VchType.DepotStockTransIn,
        VchType.DepotStockTransResend,
        VchType.ProdReportMA,
        VchType.DepotStockCost,
        VchType.DepotStock,
        VchType.DepotStockLossReport,
        VchType.DepotStockBulk,
        VchType.ProductMake,
        VchType.DepotStockRate,
        VchType.DepotStockTrans,
        VchType.DepotStockChange,
        VchType.ObligeInit,
        VchType.ObBankEGChange,
        VchType.Deduction,
        VchType.ObligeEGChange,
        VchType.AssetIn,
        VchType.AssetOutIn,
        VchType.AssetConvert,
        VchType.AssetInInit,
        VchType.ObBankChange,
        VchType.ObligeChange,
        VchType.ObligeEQChange,
        VchType.ObBankEQChange,
        VchType.BuyUnInvoice,
        VchType.SaleUnInvoice,
        VchType.DepotStockSale,
        VchType.BuyInvoice,
        VchType.SaleInvoice,
        VchType.DepotStockSaleRe,
        VchType.DepotStockCount,
        VchType.Assembly,
        VchType.DisAssembly,
        VchType.AssemblyDetach,
        VchType.GiveIn,
        VchType.GiveOut,
        VchType.FinancialProductMake
      });
    }

    /// <summary>
    /// AllVchtypes without the 17 BillExpenses members, DepotStockCount and the two DepotProdDetail
    /// types. PriceVchtypes adds only SaleOrder and BuyOrder to these 36, and AllGoodsVchtypes adds
    /// 13 more, so a true here is also true in both of those.
    /// </summary>
    public static bool GoodsVchtypes(VchType vchtype)
    {
      return CheckExists(vchtype, new VchType[36]
      {
        VchType.BuyIn,
        VchType.SaleOut,
        VchType.BuyBack,
        VchType.SaleBack,
        VchType.BuyReplace,
        VchType.SaleRe,
        VchType.DepotStockRate,
        VchType.DepotStockTrans,
        VchType.DepotStockChange,
        VchType.DepotStockLossReport,
        VchType.DepotStockBulk,
        VchType.DepotStockPrice,
        VchType.DepotStockFormat,
        VchType.DepotStockTransOut,
        VchType.DepotStockTransRe,
        VchType.DepotStockTransIn,
        VchType.DepotStockTransResend,
        VchType.ProdReportFA,
        VchType.ProdReportMA,
        VchType.DepotStockCost,
        VchType.DepotStock,
        VchType.ProductMake,
        VchType.BuyUnInvoice,
        VchType.SaleUnInvoice,
        VchType.DepotStockSale,
        VchType.BuyInvoice,
        VchType.SaleInvoice,
        VchType.DepotStockSaleRe,
        VchType.Assembly,
        VchType.DisAssembly,
        VchType.AssemblyDetach,
        VchType.DepotStockRationIn,
        VchType.DepotStockRationOut,
        VchType.GiveIn,
        VchType.GiveOut,
        VchType.FinancialProductMake
      });
    }

    /// <summary>
    /// TaxRate_VchTypes plus DepotStockTransOut and DepotStockTransIn; those two are the only
    /// values for which this group and TaxRate_VchTypes disagree.
    /// </summary>
    public static bool InvoiceVchtypes(VchType vchtype)
    {
      return CheckExists(vchtype, new VchType[10]
      {
        VchType.BuyIn,
        VchType.BuyBack,
        VchType.BuyReplace,
        VchType.SaleOut,
        VchType.SaleBack,
        VchType.SaleRe,
        VchType.DepotStockTransOut,
        VchType.DepotStockTransIn,
        VchType.DepotStockSale,
        VchType.DepotStockSaleRe
      });
    }

    /// <summary>
    /// A subset of GatheringVchtypes and of VipMultPayVchtypes, so a type that is true here is true
    /// in both of those.
    /// </summary>
    public static bool VIPVchTypes(VchType vchtype)
    {
      return CheckExists(vchtype, new VchType[2]
      {
        VchType.SaleOut,
        VchType.SaleBack
      });
    }

    /// <summary>
    /// The six buy and sale members it shares with TaxRate_VchTypes, without DepotStockSale and
    /// DepotStockSaleRe, plus CashAgo and CashPay, which are in none of the tax or discount groups.
    /// </summary>
    public static bool PreferentialVchTypes(VchType vchtype)
    {
      return CheckExists(vchtype, new VchType[8]
      {
        VchType.BuyIn,
        VchType.BuyBack,
        VchType.CashAgo,
        VchType.CashPay,
        VchType.BuyReplace,
        VchType.SaleOut,
        VchType.SaleBack,
        VchType.SaleRe
      });
    }

    /// <summary>
    /// Its name differs from DisCountVchtypes only by the underscore and letter case. This one is
    /// TaxRate_VchTypes plus DepotStockRate, DepotStockRationIn and DepotStockRationOut, and all 11
    /// members are also in DisCountVchtypes, which has 23.
    /// </summary>
    public static bool Discount_VchTypes(VchType vchtype)
    {
      return CheckExists(vchtype, new VchType[11]
      {
        VchType.BuyIn,
        VchType.BuyBack,
        VchType.BuyReplace,
        VchType.SaleOut,
        VchType.SaleBack,
        VchType.SaleRe,
        VchType.DepotStockSale,
        VchType.DepotStockSaleRe,
        VchType.DepotStockRate,
        VchType.DepotStockRationIn,
        VchType.DepotStockRationOut
      });
    }

    /// <summary>
    /// The six plain buy and sale types plus DepotStockSale and DepotStockSaleRe; InvoiceVchtypes,
    /// Discount_VchTypes and TaxVchtypes each contain all eight, and InvTotalVchtypes is a
    /// four-member subset.
    /// </summary>
    public static bool TaxRate_VchTypes(VchType vchtype)
    {
      return CheckExists(vchtype, new VchType[8]
      {
        VchType.BuyIn,
        VchType.BuyBack,
        VchType.BuyReplace,
        VchType.SaleOut,
        VchType.SaleBack,
        VchType.SaleRe,
        VchType.DepotStockSale,
        VchType.DepotStockSaleRe
      });
    }

    /// <summary>
    /// GoodsVchtypes plus 13 members: SaleOrder, BuyOrder, SaleOrderProMake, VIPDelay,
    /// DepotStockRation, the two DepotProdDetail types, the three ByInventory types,
    /// PhysicalInventory, FranchiserTrans and FranchiserBack. Example: SaleOrder is false in
    /// GoodsVchtypes but true here.
    /// </summary>
    public static bool AllGoodsVchtypes(VchType vchtype)
    {
      return CheckExists(vchtype, new VchType[49]
      {
        VchType.BuyIn,
        VchType.SaleOut,
        VchType.BuyBack,
        VchType.SaleBack,
        VchType.BuyReplace,
        VchType.SaleRe,
        VchType.DepotStockRate,
        VchType.DepotStockTrans,
        VchType.DepotStockChange,
        VchType.DepotStockLossReport,
        VchType.DepotStockBulk,
        VchType.DepotStockPrice,
        VchType.DepotStockFormat,
        VchType.DepotStockTransOut,
        VchType.DepotStockTransRe,
        VchType.DepotStockTransIn,
        VchType.DepotStockTransResend,
        VchType.ProdReportFA,
        VchType.ProdReportMA,
        VchType.DepotStockCost,
        VchType.DepotStock,
        VchType.ProductMake,
        VchType.BuyUnInvoice,
        VchType.SaleUnInvoice,
        VchType.DepotStockSale,
        VchType.BuyInvoice,
        VchType.SaleInvoice,
        VchType.DepotStockSaleRe,
        VchType.SaleOrder,
        VchType.BuyOrder,
        VchType.DepotProdDetailOut,
        VchType.DepotProdDetailIn,
        VchType.Assembly,
        VchType.DisAssembly,
        VchType.AssemblyDetach,
        VchType.DepotStockRation,
        VchType.DepotStockRationIn,
        VchType.DepotStockRationOut,
        VchType.GiveIn,
        VchType.GiveOut,
        VchType.FinancialProductMake,
        VchType.VIPDelay,
        VchType.SaleOrderProMake,
        VchType.ByInventoryPlan,
        VchType.ByInventoryBlank,
        VchType.ByInventoryInstock,
        VchType.PhysicalInventory,
        VchType.FranchiserTrans,
        VchType.FranchiserBack
      });
    }

    /// <summary>
    /// GoodsVchtypes plus SaleOrder and BuyOrder, 38 members; unlike AllGoodsVchtypes it leaves out
    /// SaleOrderProMake and VIPDelay, so those two give false here.
    /// </summary>
    public static bool PriceVchtypes(VchType vchtype)
    {
      return CheckExists(vchtype, new VchType[38]
      {
        VchType.BuyIn,
        VchType.SaleOut,
        VchType.BuyBack,
        VchType.SaleBack,
        VchType.BuyReplace,
        VchType.SaleRe,
        VchType.DepotStockTrans,
        VchType.DepotStockRate,
        VchType.DepotStockChange,
        VchType.DepotStockLossReport,
        VchType.DepotStockBulk,
        VchType.DepotStockPrice,
        VchType.DepotStockFormat,
        VchType.DepotStockTransOut,
        VchType.DepotStockTransRe,
        VchType.DepotStockTransIn,
        VchType.DepotStockTransResend,
        VchType.ProdReportFA,
        VchType.ProdReportMA,
        VchType.DepotStockCost,
        VchType.DepotStock,
        VchType.ProductMake,
        VchType.BuyUnInvoice,
        VchType.SaleUnInvoice,
        VchType.DepotStockSale,
        VchType.BuyInvoice,
        VchType.SaleInvoice,
        VchType.DepotStockSaleRe,
        VchType.SaleOrder,
        VchType.BuyOrder,
        VchType.Assembly,
        VchType.DisAssembly,
        VchType.AssemblyDetach,
        VchType.DepotStockRationIn,
        VchType.DepotStockRationOut,
        VchType.GiveIn,
        VchType.GiveOut,
        VchType.FinancialProductMake
      });
    }

    /// <summary>
    /// ByInventoryPlan, ByInventoryBlank, ByInventoryInstock and PhysicalInventory each fill two
    /// slots; a repeat matches just as the first copy does, so the 45 slots hold 41 distinct
    /// members.
    /// </summary>
    public static bool MutilStocksVchtypes(VchType vchtype)
    {
      return CheckExists(vchtype, new VchType[45]
      {
        VchType.BuyIn,
        VchType.SaleOut,
        VchType.BuyBack,
        VchType.SaleBack,
        VchType.BuyReplace,
        VchType.SaleRe,
        VchType.DepotStockLossReport,
        VchType.DepotStockBulk,
        VchType.DepotStockPrice,
        VchType.DepotStockFormat,
        VchType.ProdReportFA,
        VchType.ProdReportMA,
        VchType.DepotStockCost,
        VchType.DepotStock,
        VchType.ProductMake,
        VchType.BuyUnInvoice,
        VchType.SaleUnInvoice,
        VchType.BuyInvoice,
        VchType.SaleInvoice,
        VchType.Assembly,
        VchType.DisAssembly,
        VchType.AssemblyDetach,
        VchType.DepotStockRationIn,
        VchType.DepotStockRationOut,
        VchType.DepotStockRate,
        VchType.DepotStockTrans,
        VchType.GiveIn,
        VchType.GiveOut,
        VchType.FinancialProductMake,
        VchType.SaleOrderProMake,
        VchType.VIPDelay,
        VchType.ByInventoryPlan,
        VchType.ByInventoryBlank,
        VchType.PhysicalInventory,
        VchType.ByInventoryInstock,
        VchType.SaleOrder,
        VchType.BuyOrder,
        VchType.FranchiserTrans,
        VchType.FranchiserBack,
        VchType.FranchiserIn,
        VchType.FranchiserOut,
        VchType.ByInventoryPlan,
        VchType.ByInventoryBlank,
        VchType.ByInventoryInstock,
        VchType.PhysicalInventory
      });
    }

    /// <summary>
    /// DepotStockRate and DepotStockTrans only; BillChanges holds these two plus DepotStockChange,
    /// so DepotStockChange is the one value where the two groups differ.
    /// </summary>
    public static bool TwoStocksVchtypes(VchType vchtype)
    {
      return CheckExists(vchtype, new VchType[2]
      {
        VchType.DepotStockRate,
        VchType.DepotStockTrans
      });
    }

    /// <summary>
    /// CheckEtypeDiscount's 13 members plus DepotStockRation with its In and Out forms, AskQuote,
    /// AskBuy and all five franchiser types. Example: VchType.AskBuy returns true here but false in
    /// Discount_VchTypes.
    /// </summary>
    public static bool DisCountVchtypes(VchType vchtype)
    {
      return CheckExists(vchtype, new VchType[23]
      {
        VchType.BuyIn,
        VchType.SaleOut,
        VchType.BuyBack,
        VchType.SaleBack,
        VchType.BuyReplace,
        VchType.SaleRe,
        VchType.DepotStockRate,
        VchType.SaleOrder,
        VchType.BuyOrder,
        VchType.DepotStockSale,
        VchType.DepotStockSaleRe,
        VchType.DepotStockRation,
        VchType.DepotStockRationIn,
        VchType.DepotStockRationOut,
        VchType.AskQuote,
        VchType.AskBuy,
        VchType.VIPDelay,
        VchType.SaleOrderProMake,
        VchType.Franchiser,
        VchType.FranchiserTrans,
        VchType.FranchiserBack,
        VchType.FranchiserIn,
        VchType.FranchiserOut
      });
    }

    /// <summary>
    /// TaxRate_VchTypes plus SaleOrder, BuyOrder, VIPDelay and SaleOrderProMake; CheckEtypeDiscount
    /// is this set plus DepotStockRate, and PtypeTypeVchtypes is this set plus DepotStockTransOut,
    /// DepotStockTransIn, AskQuote and AskBuy.
    /// </summary>
    public static bool TaxVchtypes(VchType vchtype)
    {
      return CheckExists(vchtype, new VchType[12]
      {
        VchType.BuyIn,
        VchType.SaleOut,
        VchType.BuyBack,
        VchType.SaleBack,
        VchType.BuyReplace,
        VchType.SaleRe,
        VchType.SaleOrder,
        VchType.BuyOrder,
        VchType.DepotStockSale,
        VchType.DepotStockSaleRe,
        VchType.VIPDelay,
        VchType.SaleOrderProMake
      });
    }

    /// <summary>
    /// Holds none of the order or plain buy and sale types. Example: DepotStockTrans returns true
    /// and DepotStockRate false, though TwoStocksVchtypes treats the two alike.
    /// </summary>
    public static bool NoChangeVchtypes(VchType vchtype)
    {
      return CheckExists(vchtype, new VchType[14]
      {
        VchType.DepotStockTrans,
        VchType.DepotStockLossReport,
        VchType.DepotStockBulk,
        VchType.DepotStockCost,
        VchType.DepotStock,
        VchType.ProductMake,
        VchType.BuyUnInvoice,
        VchType.SaleUnInvoice,
        VchType.BuyInvoice,
        VchType.SaleInvoice,
        VchType.Assembly,
        VchType.DisAssembly,
        VchType.GiveIn,
        VchType.GiveOut
      });
    }

    /// <summary>
    /// Not the same as IsRetailVchtypes: this 26-member group leaves out SaleOutForRetail and
    /// SaleReForRetail, the only two members of IsRetailVchtypes, so the two methods never both
    /// return true for one value.
    /// </summary>
    public static bool RetailVchtypes(VchType vchtype)
    {
      return CheckExists(vchtype, new VchType[26]
      {
        VchType.BuyIn,
        VchType.SaleOut,
        VchType.BuyBack,
        VchType.SaleBack,
        VchType.BuyReplace,
        VchType.SaleRe,
        VchType.DepotStockRate,
        VchType.DepotStockTrans,
        VchType.DepotStockChange,
        VchType.DepotStockLossReport,
        VchType.DepotStockBulk,
        VchType.DepotStockPrice,
        VchType.DepotStockFormat,
        VchType.DepotStockTransOut,
        VchType.DepotStockTransRe,
        VchType.DepotStockTransIn,
        VchType.DepotStockTransResend,
        VchType.ProdReportFA,
        VchType.ProdReportMA,
        VchType.DepotStockCost,
        VchType.DepotStock,
        VchType.BuyUnInvoice,
        VchType.SaleUnInvoice,
        VchType.BuyInvoice,
        VchType.SaleInvoice,
        VchType.DepotStockSaleRe
      });
    }

    /// <summary>
    /// Holds all five franchiser types and DepotStockRation with its In and Out forms, but none of
    /// the invoice types and not DepotStockCost.
    /// </summary>
    public static bool LargessVchtypes(VchType vchtype)
    {
      return CheckExists(vchtype, new VchType[28]
      {
        VchType.BuyIn,
        VchType.SaleOut,
        VchType.BuyBack,
        VchType.SaleBack,
        VchType.BuyReplace,
        VchType.SaleRe,
        VchType.DepotStockRate,
        VchType.ProductMake,
        VchType.DepotStockBulk,
        VchType.SaleOrder,
        VchType.BuyOrder,
        VchType.DepotStock,
        VchType.DepotStockFormat,
        VchType.ProdReportMA,
        VchType.DepotStockTransIn,
        VchType.DepotStockPrice,
        VchType.ProdReportFA,
        VchType.DepotStockTransOut,
        VchType.SaleOrderProMake,
        VchType.VIPDelay,
        VchType.DepotStockRationOut,
        VchType.DepotStockRationIn,
        VchType.DepotStockRation,
        VchType.Franchiser,
        VchType.FranchiserTrans,
        VchType.FranchiserBack,
        VchType.FranchiserIn,
        VchType.FranchiserOut
      });
    }

    /// <summary>
    /// A subset of TaxRate_VchTypes: BuyIn and SaleOut plus the two DepotStockSale types.
    /// </summary>
    public static bool InvTotalVchtypes(VchType vchtype)
    {
      return CheckExists(vchtype, new VchType[4]
      {
        VchType.BuyIn,
        VchType.SaleOut,
        VchType.DepotStockSale,
        VchType.DepotStockSaleRe
      });
    }

    /// <summary>
    /// Only BuyIn and SaleOut; return and order types such as BuyBack or SaleOrder give false.
    /// </summary>
    public static bool FeeVchtypes(VchType vchtype)
    {
      return CheckExists(vchtype, new VchType[2]
      {
        VchType.BuyIn,
        VchType.SaleOut
      });
    }

    /// <summary>
    /// Contains SaleOutForRetail but not SaleReForRetail, GiveIn but not GiveOut, and
    /// DepotProdDetailIn but not DepotProdDetailOut, so only one side of each pair returns true.
    /// </summary>
    public static bool SelectJobVchtypes(VchType vchtype)
    {
      return CheckExists(vchtype, new VchType[29]
      {
        VchType.SaleOutForRetail,
        VchType.SaleOut,
        VchType.BuyBack,
        VchType.DepotStockPrice,
        VchType.ProdReportMA,
        VchType.DepotStockChange,
        VchType.DepotStockRate,
        VchType.BuyInvoice,
        VchType.SaleUnInvoice,
        VchType.DepotStockCost,
        VchType.DepotStockLossReport,
        VchType.DepotStockTrans,
        VchType.SaleOrder,
        VchType.ProductMake,
        VchType.BuyReplace,
        VchType.SaleRe,
        VchType.Assembly,
        VchType.DepotStockRationIn,
        VchType.DepotStockRationOut,
        VchType.GiveIn,
        VchType.VIPDelay,
        VchType.DepotProdDetailIn,
        VchType.ByInventoryBlank,
        VchType.ByInventoryInstock,
        VchType.PhysicalInventory,
        VchType.FranchiserTrans,
        VchType.FranchiserBack,
        VchType.FranchiserIn,
        VchType.FranchiserOut
      });
    }

    /// <summary>
    /// The only group here that contains VchType.PriceAdjust. BuyReplace fills two slots, which
    /// matches as one does, so the 34 slots hold 33 distinct members.
    /// </summary>
    public static bool CostVchtypes(VchType vchtype)
    {
      return CheckExists(vchtype, new VchType[34]
      {
        VchType.DepotStockTrans,
        VchType.DepotStockChange,
        VchType.DepotStockRate,
        VchType.DepotStock,
        VchType.DepotStockCost,
        VchType.DepotStockBulk,
        VchType.DepotStockLossReport,
        VchType.BuyInvoice,
        VchType.BuyUnInvoice,
        VchType.SaleInvoice,
        VchType.SaleUnInvoice,
        VchType.BuyIn,
        VchType.BuyBack,
        VchType.BuyReplace,
        VchType.PriceAdjust,
        VchType.DepotStockPrice,
        VchType.DepotStockTransOut,
        VchType.ProdReportFA,
        VchType.ProdReportMA,
        VchType.DepotStockFormat,
        VchType.DepotStockTransIn,
        VchType.DepotStockSale,
        VchType.Assembly,
        VchType.DisAssembly,
        VchType.AssemblyDetach,
        VchType.GiveIn,
        VchType.GiveOut,
        VchType.FinancialProductMake,
        VchType.ProductMake,
        VchType.BuyOrder,
        VchType.BuyReplace,
        VchType.DepotStockRationOut,
        VchType.FranchiserIn,
        VchType.FranchiserBack
      });
    }

    /// <summary>
    /// Example: DepotStockTransOut is true here but false in TaxVchtypes, and AskQuote likewise.
    /// </summary>
    public static bool PtypeTypeVchtypes(VchType vchtype)
    {
      return CheckExists(vchtype, new VchType[16]
      {
        VchType.SaleOrder,
        VchType.SaleOut,
        VchType.SaleBack,
        VchType.SaleRe,
        VchType.BuyIn,
        VchType.BuyBack,
        VchType.BuyReplace,
        VchType.BuyOrder,
        VchType.DepotStockTransOut,
        VchType.DepotStockTransIn,
        VchType.DepotStockSale,
        VchType.DepotStockSaleRe,
        VchType.AskQuote,
        VchType.AskBuy,
        VchType.VIPDelay,
        VchType.SaleOrderProMake
      });
    }

    /// <summary>
    /// Includes NewOld and NewOldBack, which of the other groups only NoKwTypeVchtypes also holds;
    /// both order types are here, while none of the six plain buy and sale types are.
    /// </summary>
    public static bool NoModiVchtypes(VchType vchtype)
    {
      return CheckExists(vchtype, new VchType[34]
      {
        VchType.BuyOrder,
        VchType.SaleOrder,
        VchType.DepotStockPrice,
        VchType.DepotStockTransOut,
        VchType.ProdReportFA,
        VchType.DepotStockTransRe,
        VchType.ProdReportMA,
        VchType.DepotStockFormat,
        VchType.DepotStockTransIn,
        VchType.DepotStockTransResend,
        VchType.BuyInvoice,
        VchType.BuyUnInvoice,
        VchType.SaleInvoice,
        VchType.SaleUnInvoice,
        VchType.DepotStockSale,
        VchType.DepotStockSaleRe,
        VchType.DepotProdDetailOut,
        VchType.DepotProdDetailIn,
        VchType.Assembly,
        VchType.DisAssembly,
        VchType.AssemblyDetach,
        VchType.DepotStockRationIn,
        VchType.DepotStockRationOut,
        VchType.GiveIn,
        VchType.GiveOut,
        VchType.FinancialProductMake,
        VchType.VIPDelay,
        VchType.NewOld,
        VchType.NewOldBack,
        VchType.Franchiser,
        VchType.FranchiserTrans,
        VchType.FranchiserBack,
        VchType.FranchiserIn,
        VchType.FranchiserOut
      });
    }

    /// <summary>
    /// Has both retail types, SaleOutForRetail and SaleReForRetail, and DepotStockRation with its
    /// In and Out forms, but of the DepotStockTrans family only DepotStockTrans itself.
    /// </summary>
    public static bool DefKtypeVchtypes(VchType vchtype)
    {
      return CheckExists(vchtype, new VchType[43]
      {
        VchType.BuyOrder,
        VchType.BuyIn,
        VchType.BuyBack,
        VchType.BuyReplace,
        VchType.SaleOrder,
        VchType.SaleOut,
        VchType.SaleBack,
        VchType.SaleRe,
        VchType.DepotStockLossReport,
        VchType.DepotStockBulk,
        VchType.DepotStock,
        VchType.DepotStockCost,
        VchType.DepotStockChange,
        VchType.DepotStockFormat,
        VchType.ProdReportMA,
        VchType.DepotStockPrice,
        VchType.ProdReportFA,
        VchType.BuyUnInvoice,
        VchType.SaleUnInvoice,
        VchType.BuyInvoice,
        VchType.SaleInvoice,
        VchType.DepotStockRate,
        VchType.ProductMake,
        VchType.SaleOutForRetail,
        VchType.SaleReForRetail,
        VchType.DepotProdDetailOut,
        VchType.DepotProdDetailIn,
        VchType.Assembly,
        VchType.DisAssembly,
        VchType.AssemblyDetach,
        VchType.DepotStockRation,
        VchType.DepotStockRationIn,
        VchType.DepotStockRationOut,
        VchType.GiveIn,
        VchType.GiveOut,
        VchType.FinancialProductMake,
        VchType.DepotStockTrans,
        VchType.SaleOrderProMake,
        VchType.VIPDelay,
        VchType.ByInventoryPlan,
        VchType.ByInventoryBlank,
        VchType.ByInventoryInstock,
        VchType.PhysicalInventory
      });
    }

    /// <summary>
    /// GiveIn, GiveOut and FinancialProductMake each fill two slots; a repeat matches as the first
    /// copy does, so the 20 slots hold 17 distinct members. Of the franchiser types only Franchiser
    /// itself is here.
    /// </summary>
    public static bool NoDetailVchtypes(VchType vchtype)
    {
      return CheckExists(vchtype, new VchType[20]
      {
        VchType.DepotStockTransOut,
        VchType.DepotStockTransRe,
        VchType.DepotStockTransIn,
        VchType.DepotStockTransResend,
        VchType.DepotStockSale,
        VchType.DepotStockSaleRe,
        VchType.DepotProdDetailOut,
        VchType.DepotProdDetailIn,
        VchType.DepotStockRation,
        VchType.GiveIn,
        VchType.GiveOut,
        VchType.FinancialProductMake,
        VchType.GiveIn,
        VchType.GiveOut,
        VchType.FinancialProductMake,
        VchType.AskQuote,
        VchType.AskBuy,
        VchType.InvoiceObCheck,
        VchType.InvoiceObRedCheck,
        VchType.Franchiser
      });
    }

    /// <summary>
    /// SntoNosnSub is this set without SaleOrder, DepotProdDetailOut and DepotProdDetailIn, so a
    /// type true in that group is always true here, but not the other way round.
    /// </summary>
    public static bool SntoNosn(VchType vchtype)
    {
      return CheckExists(vchtype, new VchType[8]
      {
        VchType.BuyOrder,
        VchType.SaleOrder,
        VchType.DepotStockSaleRe,
        VchType.DepotStockSale,
        VchType.DepotStockTransOut,
        VchType.DepotStockTransIn,
        VchType.DepotProdDetailOut,
        VchType.DepotProdDetailIn
      });
    }

    public static bool SntoNosnSub(VchType vchtype)
    {
      return CheckExists(vchtype, new VchType[5]
      {
        VchType.BuyOrder,
        VchType.DepotStockSaleRe,
        VchType.DepotStockSale,
        VchType.DepotStockTransOut,
        VchType.DepotStockTransIn
      });
    }

    /// <summary>
    /// GiveIn, GiveOut and FinancialProductMake are repeated here as in NoDetailVchtypes, leaving
    /// 14 distinct members; unlike that group it holds DepotStockChange and omits the
    /// DepotProdDetail pair, AskQuote and AskBuy.
    /// </summary>
    public static bool NoSNVchtypes(VchType vchtype)
    {
      return CheckExists(vchtype, new VchType[17]
      {
        VchType.DepotStockChange,
        VchType.DepotStockTransOut,
        VchType.DepotStockTransRe,
        VchType.DepotStockTransIn,
        VchType.DepotStockTransResend,
        VchType.DepotStockSaleRe,
        VchType.DepotStockSale,
        VchType.DepotStockRation,
        VchType.GiveIn,
        VchType.GiveOut,
        VchType.FinancialProductMake,
        VchType.GiveIn,
        VchType.GiveOut,
        VchType.FinancialProductMake,
        VchType.InvoiceObCheck,
        VchType.InvoiceObRedCheck,
        VchType.Franchiser
      });
    }

    /// <summary>
    /// Unlike GoodsVchtypes it takes none of the DepotStockTrans Out, Re, In and Resend forms, nor
    /// DepotStockSale or DepotStockSaleRe, all of which are in NoSNVchtypes; it adds the four
    /// inventory types and four franchiser types.
    /// </summary>
    public static bool SNInPutVchtypes(VchType vchtype)
    {
      return CheckExists(vchtype, new VchType[35]
      {
        VchType.BuyIn,
        VchType.SaleOut,
        VchType.BuyBack,
        VchType.SaleBack,
        VchType.BuyReplace,
        VchType.SaleRe,
        VchType.DepotStockRate,
        VchType.DepotStockTrans,
        VchType.DepotStockChange,
        VchType.DepotStockLossReport,
        VchType.DepotStockBulk,
        VchType.DepotStockPrice,
        VchType.DepotStockFormat,
        VchType.ProdReportFA,
        VchType.ProdReportMA,
        VchType.DepotStockCost,
        VchType.DepotStock,
        VchType.ProductMake,
        VchType.BuyUnInvoice,
        VchType.SaleUnInvoice,
        VchType.BuyInvoice,
        VchType.SaleInvoice,
        VchType.Assembly,
        VchType.DisAssembly,
        VchType.AssemblyDetach,
        VchType.DepotStockRationIn,
        VchType.DepotStockRationOut,
        VchType.ByInventoryPlan,
        VchType.ByInventoryBlank,
        VchType.ByInventoryInstock,
        VchType.PhysicalInventory,
        VchType.FranchiserTrans,
        VchType.FranchiserBack,
        VchType.FranchiserIn,
        VchType.FranchiserOut
      });
    }

    /// <summary>
    /// Equals BillProdDraws together with BillProdFins; these three are also the members repeated
    /// in NoDetailVchtypes and NoSNVchtypes.
    /// </summary>
    public static bool ProduceVchtype(VchType vchtype)
    {
      return CheckExists(vchtype, new VchType[3]
      {
        VchType.GiveIn,
        VchType.GiveOut,
        VchType.FinancialProductMake
      });
    }

    /// <summary>
    /// Equals BillApplys (DepotStockRation alone) together with BillRations (its In and Out forms).
    /// </summary>
    public static bool RationVchtype(VchType vchtype)
    {
      return CheckExists(vchtype, new VchType[3]
      {
        VchType.DepotStockRation,
        VchType.DepotStockRationIn,
        VchType.DepotStockRationOut
      });
    }

    /// <summary>
    /// Returns true in three cases: vchtype is in the 15-member list, whatever gridName is; vchtype
    /// is ProductMake or BuyReplace and gridName is exactly "Grid", the default; or vchtype is
    /// SaleRe and gridName is exactly "Grid2". Example: ProductMake with the default gives true,
    /// ProductMake with "Grid2" false, SaleRe with "Grid" false, SaleRe with "Grid2" true, and
    /// BuyIn false for any name.
    /// </summary>
    public static bool CheckStockNegtVchtypes(VchType vchtype, string gridName = "Grid")
    {
      // The condition is the negation of the first two cases, so the SaleRe test runs only when
      // neither holds. String == is ordinal and case-sensitive, so "grid" never matches, and a
      // null gridName leaves the first list as the only way to get true.
      if (!CheckExists(vchtype, new VchType[15]
      {
        VchType.SaleOut,
        VchType.BuyBack,
        VchType.DepotStockPrice,
        VchType.ProdReportMA,
        VchType.DepotStockRate,
        VchType.BuyInvoice,
        VchType.SaleUnInvoice,
        VchType.DepotStockCost,
        VchType.DepotStockLossReport,
        VchType.DepotStockTrans,
        VchType.Assembly,
        VchType.DepotStockRationIn,
        VchType.DepotStockRationOut,
        VchType.GiveIn,
        VchType.VIPDelay
      }) && (!CheckExists(vchtype, new VchType[2]
      {
        VchType.ProductMake,
        VchType.BuyReplace
      }) || !(gridName == "Grid")))
        return CheckExists(vchtype, new VchType[1]
        {
          VchType.SaleRe
        }) && gridName == "Grid2";
      // Reached when vchtype is in the 15-member list, or is ProductMake or BuyReplace with
      // gridName "Grid".
      return true;
    }

    /// <summary>
    /// BuyIn and DepotStockFormat; neither is in CheckStockWarnDownVchTypes, so no type passes both
    /// warning checks.
    /// </summary>
    public static bool CheckStockWarnUpVchTypes(VchType vchType)
    {
      return CheckExists(vchType, new VchType[2]
      {
        VchType.BuyIn,
        VchType.DepotStockFormat
      });
    }

    /// <summary>
    /// All three members are also in the first list of CheckStockNegtVchtypes, so each returns true
    /// there for any grid name.
    /// </summary>
    public static bool CheckStockWarnDownVchTypes(VchType vchType)
    {
      return CheckExists(vchType, new VchType[3]
      {
        VchType.SaleOut,
        VchType.DepotStockPrice,
        VchType.VIPDelay
      });
    }

    /// <summary>
    /// CheckSalePLiRePVchTypes, CheckSalePLiCostPVchTypes and CheckSalePLiMinPVchTypes hold the
    /// same seven members in the same order as separate arrays; changing one leaves the other two
    /// as they are.
    /// </summary>
    public static bool CheckSalePLiRePVchTypes(VchType vchType)
    {
      return CheckExists(vchType, new VchType[7]
      {
        VchType.SaleOrder,
        VchType.SaleOut,
        VchType.DepotStockTransOut,
        VchType.DepotStockSaleRe,
        VchType.SaleRe,
        VchType.VIPDelay,
        VchType.SaleOrderProMake
      });
    }

    public static bool CheckSalePLiCostPVchTypes(VchType vchType)
    {
      return CheckExists(vchType, new VchType[7]
      {
        VchType.SaleOrder,
        VchType.SaleOut,
        VchType.DepotStockTransOut,
        VchType.DepotStockSaleRe,
        VchType.SaleRe,
        VchType.VIPDelay,
        VchType.SaleOrderProMake
      });
    }

    public static bool CheckSalePLiMinPVchTypes(VchType vchType)
    {
      return CheckExists(vchType, new VchType[7]
      {
        VchType.SaleOrder,
        VchType.SaleOut,
        VchType.DepotStockTransOut,
        VchType.DepotStockSaleRe,
        VchType.SaleRe,
        VchType.VIPDelay,
        VchType.SaleOrderProMake
      });
    }

    /// <summary>
    /// CheckSalePLiMinPVchTypes without its two order members; example: SaleOrder and
    /// SaleOrderProMake are true there and false here.
    /// </summary>
    public static bool CheckSalePLiMinPVchTypes_3(VchType vchType)
    {
      return CheckExists(vchType, new VchType[5]
      {
        VchType.SaleOut,
        VchType.DepotStockTransOut,
        VchType.DepotStockSaleRe,
        VchType.SaleRe,
        VchType.VIPDelay
      });
    }

    /// <summary>
    /// DepotStockRate and DepotStockTrans each fill two slots, leaving 20 distinct members.
    /// Example: SaleOrder is true here though it is not in the first list of
    /// CheckStockNegtVchtypes.
    /// </summary>
    public static bool CheckDummyStockVchTypes(VchType vchType)
    {
      return CheckExists(vchType, new VchType[22]
      {
        VchType.SaleOut,
        VchType.SaleRe,
        VchType.BuyBack,
        VchType.BuyReplace,
        VchType.DepotStockLossReport,
        VchType.DepotStockCost,
        VchType.ProductMake,
        VchType.DepotStockPrice,
        VchType.ProdReportMA,
        VchType.BuyInvoice,
        VchType.SaleUnInvoice,
        VchType.DepotStockRate,
        VchType.DepotStockTrans,
        VchType.DepotStockRate,
        VchType.DepotStockTrans,
        VchType.Assembly,
        VchType.DepotStockRationIn,
        VchType.DepotStockRationOut,
        VchType.SaleOrder,
        VchType.GiveIn,
        VchType.VIPDelay,
        VchType.SaleOrderProMake
      });
    }

    /// <summary>
    /// Same two members as SaleDDOrderVchtypes, kept as a separate array.
    /// </summary>
    public static bool CheckCostPriceVchTypes(VchType vchType)
    {
      return CheckExists(vchType, new VchType[2]
      {
        VchType.SaleOut,
        VchType.VIPDelay
      });
    }

    public static bool CheckRePriceVchTypes(VchType vchType)
    {
      return CheckExists(vchType, new VchType[2]
      {
        VchType.BuyIn,
        VchType.BuyReplace
      });
    }

    /// <summary>
    /// Same two retail members as IsRetailVchtypes and BillMones; the three arrays are separate,
    /// and all return false for every non-retail type.
    /// </summary>
    public static bool CheckInputCostPriceVchTypes(VchType vchType)
    {
      return CheckExists(vchType, new VchType[2]
      {
        VchType.SaleOutForRetail,
        VchType.SaleReForRetail
      });
    }

    /// <summary>
    /// Example: DepotStockRate gives true here and false in TaxVchtypes; every other value gets the
    /// same answer from both.
    /// </summary>
    public static bool CheckEtypeDiscount(VchType vchType)
    {
      return CheckExists(vchType, new VchType[13]
      {
        VchType.BuyIn,
        VchType.SaleOut,
        VchType.VIPDelay,
        VchType.BuyBack,
        VchType.SaleBack,
        VchType.BuyReplace,
        VchType.SaleRe,
        VchType.SaleOrder,
        VchType.SaleOrderProMake,
        VchType.BuyOrder,
        VchType.DepotStockSale,
        VchType.DepotStockSaleRe,
        VchType.DepotStockRate
      });
    }

    public static bool IsRetailVchtypes(VchType vchtype)
    {
      return CheckExists(vchtype, new VchType[2]
      {
        VchType.SaleOutForRetail,
        VchType.SaleReForRetail
      });
    }

    /// <summary>
    /// Same single member as BuyDDOrderVchtypes; true only for BuyIn.
    /// </summary>
    public static bool BillBuys(VchType vchtype)
    {
      return CheckExists(vchtype, new VchType[1]
      {
        VchType.BuyIn
      });
    }

    public static bool BillApplys(VchType vchtype)
    {
      return CheckExists(vchtype, new VchType[1]
      {
        VchType.DepotStockRation
      });
    }

    public static bool BillChanges(VchType vchtype)
    {
      return CheckExists(vchtype, new VchType[3]
      {
        VchType.DepotStockRate,
        VchType.DepotStockTrans,
        VchType.DepotStockChange
      });
    }

    /// <summary>
    /// Assembly and DisAssembly here, while AssemblyDetach is only in BillComFins, so no value is
    /// in both groups.
    /// </summary>
    public static bool BillComOths(VchType vchtype)
    {
      return CheckExists(vchtype, new VchType[2]
      {
        VchType.Assembly,
        VchType.DisAssembly
      });
    }

    public static bool BillComFins(VchType vchtype)
    {
      return CheckExists(vchtype, new VchType[1]
      {
        VchType.AssemblyDetach
      });
    }

    /// <summary>
    /// DepotStockCount is also in AllVchtypes and AllAuditVchtypes but not in GoodsVchtypes or
    /// AllGoodsVchtypes.
    /// </summary>
    public static bool BillCounts(VchType vchtype)
    {
      return CheckExists(vchtype, new VchType[1]
      {
        VchType.DepotStockCount
      });
    }

    /// <summary>
    /// The cash, oblige, asset and Deduction types; none is in GoodsVchtypes, and together with
    /// those 36 plus DepotStockCount and the DepotProdDetail pair they make up AllVchtypes.
    /// </summary>
    public static bool BillExpenses(VchType vchtype)
    {
      return CheckExists(vchtype, new VchType[17]
      {
        VchType.CashPay,
        VchType.CashAgo,
        VchType.CashBank,
        VchType.CashShi,
        VchType.CashBankShi,
        VchType.ObligeInit,
        VchType.AssetInInit,
        VchType.ObligeChange,
        VchType.ObBankChange,
        VchType.ObligeEQChange,
        VchType.ObBankEQChange,
        VchType.Deduction,
        VchType.ObBankEGChange,
        VchType.ObligeEGChange,
        VchType.AssetIn,
        VchType.AssetConvert,
        VchType.AssetOutIn
      });
    }

    /// <summary>
    /// Shares the four invoice types with BillLendsAndBorrow; DepotStockSale and DepotStockSaleRe
    /// are only in that group, while DepotStock, DepotStockCost, DepotStockLossReport,
    /// DepotStockBulk, DepotStockTransRe, DepotStockTransResend and the DepotProdDetail pair are
    /// only here.
    /// </summary>
    public static bool BillLends(VchType vchtype)
    {
      return CheckExists(vchtype, new VchType[12]
      {
        VchType.BuyInvoice,
        VchType.BuyUnInvoice,
        VchType.SaleInvoice,
        VchType.SaleUnInvoice,
        VchType.DepotStock,
        VchType.DepotStockCost,
        VchType.DepotStockLossReport,
        VchType.DepotStockBulk,
        VchType.DepotStockTransRe,
        VchType.DepotStockTransResend,
        VchType.DepotProdDetailOut,
        VchType.DepotProdDetailIn
      });
    }

    public static bool BillLendsAndBorrow(VchType vchtype)
    {
      return CheckExists(vchtype, new VchType[6]
      {
        VchType.BuyInvoice,
        VchType.BuyUnInvoice,
        VchType.SaleInvoice,
        VchType.SaleUnInvoice,
        VchType.DepotStockSale,
        VchType.DepotStockSaleRe
      });
    }

    public static bool BillMones(VchType vchtype)
    {
      return CheckExists(vchtype, new VchType[2]
      {
        VchType.SaleOutForRetail,
        VchType.SaleReForRetail
      });
    }

    public static bool BillOrders(VchType vchtype)
    {
      return CheckExists(vchtype, new VchType[3]
      {
        VchType.SaleOrder,
        VchType.BuyOrder,
        VchType.SaleOrderProMake
      });
    }

    public static bool BillProdFins(VchType vchtype)
    {
      return CheckExists(vchtype, new VchType[1]
      {
        VchType.FinancialProductMake
      });
    }

    public static bool BillProdDraws(VchType vchtype)
    {
      return CheckExists(vchtype, new VchType[2]
      {
        VchType.GiveIn,
        VchType.GiveOut
      });
    }

    public static bool BillRations(VchType vchtype)
    {
      return CheckExists(vchtype, new VchType[2]
      {
        VchType.DepotStockRationIn,
        VchType.DepotStockRationOut
      });
    }

    public static bool BillProduces(VchType vchtype)
    {
      return CheckExists(vchtype, new VchType[1]
      {
        VchType.ProductMake
      });
    }

    public static bool BillProdCost(VchType vchtype)
    {
      return CheckExists(vchtype, new VchType[1]
      {
        VchType.ProdCostAdjust
      });
    }

    /// <summary>
    /// Includes BuyBack and DepotStockTransIn beside the sale types, and leaves out SaleRe, which
    /// is in BillSwitchs instead.
    /// </summary>
    public static bool BillSales(VchType vchtype)
    {
      return CheckExists(vchtype, new VchType[12]
      {
        VchType.SaleOut,
        VchType.SaleBack,
        VchType.BuyBack,
        VchType.DepotStockPrice,
        VchType.ProdReportFA,
        VchType.DepotStockFormat,
        VchType.ProdReportMA,
        VchType.DepotStockTransOut,
        VchType.DepotStockTransIn,
        VchType.DepotStockSaleRe,
        VchType.DepotStockSale,
        VchType.VIPDelay
      });
    }

    /// <summary>
    /// Includes BuyOrder but not SaleOrder, and ByInventoryPlan and PhysicalInventory but not
    /// ByInventoryBlank or ByInventoryInstock.
    /// </summary>
    public static bool BillGoodsOrder(VchType vchtype)
    {
      return CheckExists(vchtype, new VchType[23]
      {
        VchType.BuyOrder,
        VchType.BuyIn,
        VchType.BuyReplace,
        VchType.SaleRe,
        VchType.SaleBack,
        VchType.ProductMake,
        VchType.DepotStock,
        VchType.DepotStockBulk,
        VchType.BuyUnInvoice,
        VchType.DepotStockSale,
        VchType.SaleInvoice,
        VchType.DepotProdDetailOut,
        VchType.DepotProdDetailIn,
        VchType.DepotStockTransOut,
        VchType.DepotStockFormat,
        VchType.DepotStockTransIn,
        VchType.ProdReportFA,
        VchType.DepotStockTransRe,
        VchType.DepotStockTransResend,
        VchType.DisAssembly,
        VchType.AssemblyDetach,
        VchType.ByInventoryPlan,
        VchType.PhysicalInventory
      });
    }

    public static bool BillSwitchs(VchType vchtype)
    {
      return CheckExists(vchtype, new VchType[2]
      {
        VchType.SaleRe,
        VchType.BuyReplace
      });
    }

    /// <summary>
    /// Identical in members and order to TowGridVchtypes; ProdCostAdjust, its last member, is
    /// otherwise only in BillProdCost.
    /// </summary>
    public static bool BillDoubleGrid(VchType vchtype)
    {
      return CheckExists(vchtype, new VchType[6]
      {
        VchType.SaleRe,
        VchType.BuyReplace,
        VchType.ProductMake,
        VchType.AssemblyDetach,
        VchType.FinancialProductMake,
        VchType.ProdCostAdjust
      });
    }

    public static bool GatheringVchtypes(VchType vchtype)
    {
      return CheckExists(vchtype, new VchType[4]
      {
        VchType.SaleOut,
        VchType.SaleBack,
        VchType.SaleRe,
        VchType.VIPDelay
      });
    }

    /// <summary>
    /// HardwareVchtypes ORs this group with MxmMangeVchtypes. Of the retail pair only
    /// SaleReForRetail is here; SaleOutForRetail is in MxmMangeVchtypes.
    /// </summary>
    public static bool MxmInputVchtypes(VchType vchtype)
    {
      return CheckExists(vchtype, new VchType[15]
      {
        VchType.BuyIn,
        VchType.BuyOrder,
        VchType.BuyReplace,
        VchType.SaleBack,
        VchType.SaleRe,
        VchType.DepotStockBulk,
        VchType.ProductMake,
        VchType.DepotStockFormat,
        VchType.BuyUnInvoice,
        VchType.SaleInvoice,
        VchType.DisAssembly,
        VchType.AssemblyDetach,
        VchType.DepotStock,
        VchType.ProdReportFA,
        VchType.SaleReForRetail
      });
    }

    /// <summary>
    /// SaleOutForRetail fills two slots, leaving 21 distinct members. BuyReplace, SaleRe and
    /// ProductMake are the only members also in MxmInputVchtypes.
    /// </summary>
    public static bool MxmMangeVchtypes(VchType vchtype)
    {
      return CheckExists(vchtype, new VchType[22]
      {
        VchType.SaleOut,
        VchType.BuyBack,
        VchType.BuyReplace,
        VchType.SaleOrder,
        VchType.SaleRe,
        VchType.SaleOutForRetail,
        VchType.DepotStockLossReport,
        VchType.DepotStockTrans,
        VchType.DepotStockRate,
        VchType.ProductMake,
        VchType.ProdReportMA,
        VchType.DepotStockPrice,
        VchType.SaleUnInvoice,
        VchType.BuyInvoice,
        VchType.Assembly,
        VchType.DepotStockCost,
        VchType.DepotStockRationIn,
        VchType.DepotStockRationOut,
        VchType.SaleOutForRetail,
        VchType.DepotStockChange,
        VchType.FranchiserTrans,
        VchType.FranchiserBack
      });
    }

    /// <summary>
    /// SaleOutForRetail also fills two slots here, leaving 18 distinct members; unlike
    /// MxmMangeVchtypes it has ProdReportFA and lacks SaleOrder, DepotStockChange, FranchiserTrans
    /// and FranchiserBack.
    /// </summary>
    public static bool SnSaleVchtypes(VchType vchtype)
    {
      return CheckExists(vchtype, new VchType[19]
      {
        VchType.SaleOut,
        VchType.BuyBack,
        VchType.BuyReplace,
        VchType.SaleRe,
        VchType.SaleOutForRetail,
        VchType.DepotStockLossReport,
        VchType.DepotStockTrans,
        VchType.DepotStockRate,
        VchType.ProductMake,
        VchType.ProdReportMA,
        VchType.DepotStockPrice,
        VchType.ProdReportFA,
        VchType.SaleUnInvoice,
        VchType.BuyInvoice,
        VchType.Assembly,
        VchType.DepotStockCost,
        VchType.DepotStockRationIn,
        VchType.DepotStockRationOut,
        VchType.SaleOutForRetail
      });
    }

    /// <summary>
    /// BuyReplace fills two slots, leaving 15 distinct members, every one of which is also in
    /// SnSaleVchtypes.
    /// </summary>
    public static bool snCodeInputVchtypes(VchType vchtype)
    {
      return CheckExists(vchtype, new VchType[16]
      {
        VchType.SaleOut,
        VchType.SaleRe,
        VchType.BuyReplace,
        VchType.DepotStockTrans,
        VchType.DepotStockRate,
        VchType.ProductMake,
        VchType.BuyInvoice,
        VchType.Assembly,
        VchType.DepotStockCost,
        VchType.DepotStockRationIn,
        VchType.DepotStockLossReport,
        VchType.DepotStockPrice,
        VchType.ProdReportMA,
        VchType.BuyBack,
        VchType.BuyReplace,
        VchType.DepotStockRationOut
      });
    }

    /// <summary>
    /// MxmInputVchtypes is asked first and MxmMangeVchtypes only when it returns false, so the
    /// result is their union. Example: BuyIn is true through the first group, SaleOut through the
    /// second, and AskQuote false in both.
    /// </summary>
    public static bool HardwareVchtypes(VchType vchtype)
    {
      if (!MxmInputVchtypes(vchtype))
        return MxmMangeVchtypes(vchtype);
      return true;
    }

    /// <summary>
    /// Both members are absent from AllVchtypes, though each is in AllGoodsVchtypes.
    /// </summary>
    public static bool IsItemBill(VchType vchtype)
    {
      return CheckExists(vchtype, new VchType[2]
      {
        VchType.VIPDelay,
        VchType.SaleOrderProMake
      });
    }

    /// <summary>
    /// Holds SaleOrder and SaleOutForRetail, and DepotStockTransOut and DepotStockTransRe but not
    /// the In or Resend forms.
    /// </summary>
    public static bool PGSaleVchtypes(VchType vchtype)
    {
      return CheckExists(vchtype, new VchType[21]
      {
        VchType.SaleOrder,
        VchType.SaleOut,
        VchType.SaleOutForRetail,
        VchType.BuyBack,
        VchType.BuyReplace,
        VchType.SaleRe,
        VchType.DepotStockRate,
        VchType.DepotStockTrans,
        VchType.DepotStockPrice,
        VchType.DepotStockTransOut,
        VchType.DepotStockTransRe,
        VchType.ProdReportMA,
        VchType.DepotStockCost,
        VchType.ProductMake,
        VchType.SaleUnInvoice,
        VchType.BuyInvoice,
        VchType.Assembly,
        VchType.DepotStockRationIn,
        VchType.DepotStockRationOut,
        VchType.FranchiserTrans,
        VchType.FranchiserBack
      });
    }

    /// <summary>
    /// SnNoUnitChangeVchTypes plus DepotStockSaleRe and the three assembly types Assembly,
    /// DisAssembly and AssemblyDetach.
    /// </summary>
    public static bool NoSideQtyVchtypes(VchType vchtype)
    {
      return CheckExists(vchtype, new VchType[11]
      {
        VchType.DepotProdDetailOut,
        VchType.DepotProdDetailIn,
        VchType.DepotStockTransRe,
        VchType.DepotStockTransResend,
        VchType.DepotStockTransOut,
        VchType.DepotStockTransIn,
        VchType.DepotStockSaleRe,
        VchType.DepotStockSale,
        VchType.Assembly,
        VchType.DisAssembly,
        VchType.AssemblyDetach
      });
    }

    /// <summary>
    /// Both retail types and the DepotProdDetail pair are here, but none of the DepotStockTrans
    /// Out, Re, In and Resend forms.
    /// </summary>
    public static bool ShowUsefulEndDate(VchType vchtype)
    {
      return CheckExists(vchtype, new VchType[36]
      {
        VchType.BuyBack,
        VchType.BuyOrder,
        VchType.SaleOrder,
        VchType.DepotStockLossReport,
        VchType.SaleOut,
        VchType.SaleOutForRetail,
        VchType.SaleReForRetail,
        VchType.DepotStockBulk,
        VchType.ProductMake,
        VchType.DepotStockTrans,
        VchType.DepotStockRate,
        VchType.DepotStockPrice,
        VchType.DepotStockFormat,
        VchType.ProdReportFA,
        VchType.ProdReportMA,
        VchType.BuyIn,
        VchType.SaleBack,
        VchType.DepotStockChange,
        VchType.BuyUnInvoice,
        VchType.SaleUnInvoice,
        VchType.BuyInvoice,
        VchType.SaleInvoice,
        VchType.DepotProdDetailOut,
        VchType.DepotProdDetailIn,
        VchType.DepotStock,
        VchType.DepotStockCost,
        VchType.SaleRe,
        VchType.BuyReplace,
        VchType.Assembly,
        VchType.DisAssembly,
        VchType.AssemblyDetach,
        VchType.DepotStockRationIn,
        VchType.DepotStockRationOut,
        VchType.GiveIn,
        VchType.GiveOut,
        VchType.FinancialProductMake
      });
    }

    /// <summary>
    /// NoKwTypeVchtypes holds these seven plus DepotStockSaleRe, NewOld and NewOldBack;
    /// DepotStockSale is here while DepotStockSaleRe is not.
    /// </summary>
    public static bool SnNoUnitChangeVchTypes(VchType vchtype)
    {
      return CheckExists(vchtype, new VchType[7]
      {
        VchType.DepotProdDetailOut,
        VchType.DepotProdDetailIn,
        VchType.DepotStockSale,
        VchType.DepotStockTransIn,
        VchType.DepotStockTransResend,
        VchType.DepotStockTransOut,
        VchType.DepotStockTransRe
      });
    }

    /// <summary>
    /// PhysicalStocksVchtypes is checked first, and only when it is false does the nine-member list
    /// decide. Example: PhysicalInventory returns true through the first test, DepotStockFormat
    /// through the list, and SaleOut false from both.
    /// </summary>
    public static bool NoDiscountVchTypes(VchType vchtype)
    {
      if (!PhysicalStocksVchtypes(vchtype))
        return CheckExists(vchtype, new VchType[9]
        {
          VchType.DepotStockTransOut,
          VchType.DepotStockFormat,
          VchType.DepotStockTransIn,
          VchType.ProdReportMA,
          VchType.DepotStockPrice,
          VchType.ProdReportFA,
          VchType.DisAssembly,
          VchType.AssemblyDetach,
          VchType.DepotStockTrans
        });
      return true;
    }

    /// <summary>
    /// Holds both sale invoice types, SaleInvoice and SaleUnInvoice, but no buy invoice type.
    /// </summary>
    public static bool NotDisKwQtyVchTypes(VchType vchtype)
    {
      return CheckExists(vchtype, new VchType[8]
      {
        VchType.SaleInvoice,
        VchType.SaleUnInvoice,
        VchType.DepotStockSaleRe,
        VchType.DepotStockSale,
        VchType.ProdReportFA,
        VchType.ProdReportMA,
        VchType.DepotStockTransOut,
        VchType.DepotStockTransIn
      });
    }

    /// <summary>
    /// Also called by NoDiscountVchTypes, so a change to this list changes that method's answers
    /// too.
    /// </summary>
    public static bool PhysicalStocksVchtypes(VchType vchtype)
    {
      return CheckExists(vchtype, new VchType[4]
      {
        VchType.ByInventoryPlan,
        VchType.ByInventoryBlank,
        VchType.ByInventoryInstock,
        VchType.PhysicalInventory
      });
    }

    public static bool BuyDDOrderVchtypes(VchType vchtype)
    {
      return CheckExists(vchtype, new VchType[1]
      {
        VchType.BuyIn
      });
    }

    public static bool SaleDDOrderVchtypes(VchType vchtype)
    {
      return CheckExists(vchtype, new VchType[2]
      {
        VchType.SaleOut,
        VchType.VIPDelay
      });
    }

    /// <summary>
    /// The union of BuyDDOrderVchtypes and SaleDDOrderVchtypes written out as its own array; a
    /// member added to either of those is not picked up here.
    /// </summary>
    public static bool CheckCQDDOrderVchtypes(VchType vchtype)
    {
      return CheckExists(vchtype, new VchType[3]
      {
        VchType.BuyIn,
        VchType.SaleOut,
        VchType.VIPDelay
      });
    }

    /// <summary>
    /// CheckSalePLiMinPVchTypes_3 plus SaleBack.
    /// </summary>
    public static bool CheckAllocationVchtypes(VchType vchtype)
    {
      return CheckExists(vchtype, new VchType[6]
      {
        VchType.SaleOut,
        VchType.SaleBack,
        VchType.SaleRe,
        VchType.DepotStockTransOut,
        VchType.DepotStockSaleRe,
        VchType.VIPDelay
      });
    }

    public static bool VipMultPayVchtypes(VchType vchtype)
    {
      return CheckExists(vchtype, new VchType[4]
      {
        VchType.SaleOut,
        VchType.SaleBack,
        VchType.SaleOutForRetail,
        VchType.SaleReForRetail
      });
    }

    public static bool NoKwTypeVchtypes(VchType vchtype)
    {
      return CheckExists(vchtype, new VchType[10]
      {
        VchType.DepotStockTransRe,
        VchType.DepotStockTransResend,
        VchType.DepotProdDetailOut,
        VchType.DepotProdDetailIn,
        VchType.DepotStockTransOut,
        VchType.DepotStockTransIn,
        VchType.DepotStockSale,
        VchType.DepotStockSaleRe,
        VchType.NewOld,
        VchType.NewOldBack
      });
    }

    /// <summary>
    /// Made of AskQuoteVchtypes, InvoiceBillVchtypes and PhysicalStocksVchtypes in full, plus both
    /// DepotProdDetail types, BuyOrder, SaleOrder, DepotStockRation and Franchiser.
    /// </summary>
    public static bool NotBeforeSettlePrintVchtypes(VchType vchtype)
    {
      return CheckExists(vchtype, new VchType[14]
      {
        VchType.AskQuote,
        VchType.AskBuy,
        VchType.DepotProdDetailOut,
        VchType.DepotProdDetailIn,
        VchType.BuyOrder,
        VchType.SaleOrder,
        VchType.ByInventoryPlan,
        VchType.ByInventoryBlank,
        VchType.ByInventoryInstock,
        VchType.PhysicalInventory,
        VchType.DepotStockRation,
        VchType.InvoiceObCheck,
        VchType.InvoiceObRedCheck,
        VchType.Franchiser
      });
    }

    /// <summary>
    /// CheckSalePLiRePVchTypes plus SaleBack and DepotStockPrice.
    /// </summary>
    public static bool SaleTotalDisplayVchtypes(VchType vchtype)
    {
      return CheckExists(vchtype, new VchType[9]
      {
        VchType.SaleOut,
        VchType.SaleBack,
        VchType.SaleRe,
        VchType.SaleOrder,
        VchType.SaleOrderProMake,
        VchType.VIPDelay,
        VchType.DepotStockSaleRe,
        VchType.DepotStockTransOut,
        VchType.DepotStockPrice
      });
    }

    /// <summary>
    /// FranchiserStockVchtypes is the In and Out pair of these five; besides this group, only
    /// DisCountVchtypes, LargessVchtypes and NoModiVchtypes contain all five.
    /// </summary>
    public static bool FranchiserVchtypes(VchType vchtype)
    {
      return CheckExists(vchtype, new VchType[5]
      {
        VchType.Franchiser,
        VchType.FranchiserTrans,
        VchType.FranchiserBack,
        VchType.FranchiserIn,
        VchType.FranchiserOut
      });
    }

    public static bool FranchiserStockVchtypes(VchType vchtype)
    {
      return CheckExists(vchtype, new VchType[2]
      {
        VchType.FranchiserIn,
        VchType.FranchiserOut
      });
    }

    /// <summary>
    /// ProdReportMA fills two slots, leaving 12 distinct members; AskQuote is here without AskBuy.
    /// </summary>
    public static bool BuyInStockVchtypes(VchType vchtype)
    {
      return CheckExists(vchtype, new VchType[13]
      {
        VchType.BuyIn,
        VchType.BuyOrder,
        VchType.BuyBack,
        VchType.BuyReplace,
        VchType.DepotStockFormat,
        VchType.ProdReportMA,
        VchType.BuyUnInvoice,
        VchType.SaleUnInvoice,
        VchType.DepotStockSale,
        VchType.DepotStockTransResend,
        VchType.DepotStockTransIn,
        VchType.ProdReportMA,
        VchType.AskQuote
      });
    }

    /// <summary>
    /// Contains DepotStockDemand, which of the other groups only SlOutVchTypes also holds, and the
    /// four franchiser stock-moving types but not Franchiser itself.
    /// </summary>
    public static bool StockLocationVchtypes(VchType vchtype)
    {
      return CheckExists(vchtype, new VchType[42]
      {
        VchType.BuyOrder,
        VchType.BuyIn,
        VchType.BuyBack,
        VchType.BuyReplace,
        VchType.SaleOrder,
        VchType.SaleOut,
        VchType.SaleBack,
        VchType.SaleRe,
        VchType.DepotStockLossReport,
        VchType.DepotStockBulk,
        VchType.DepotStockCost,
        VchType.DepotStock,
        VchType.ProductMake,
        VchType.DepotStockFormat,
        VchType.ProdReportMA,
        VchType.DepotStockPrice,
        VchType.ProdReportFA,
        VchType.BuyUnInvoice,
        VchType.SaleUnInvoice,
        VchType.BuyInvoice,
        VchType.SaleInvoice,
        VchType.Assembly,
        VchType.DisAssembly,
        VchType.AssemblyDetach,
        VchType.VIPDelay,
        VchType.SaleOrderProMake,
        VchType.GiveIn,
        VchType.GiveOut,
        VchType.FinancialProductMake,
        VchType.DepotStockTrans,
        VchType.DepotStockRate,
        VchType.DepotStockDemand,
        VchType.DepotStockRationIn,
        VchType.DepotStockRationOut,
        VchType.FranchiserTrans,
        VchType.FranchiserBack,
        VchType.FranchiserIn,
        VchType.FranchiserOut,
        VchType.ByInventoryPlan,
        VchType.ByInventoryBlank,
        VchType.PhysicalInventory,
        VchType.ByInventoryInstock
      });
    }

    public static bool FullPromoVchTypes(VchType vchtype)
    {
      return CheckExists(vchtype, new VchType[2]
      {
        VchType.SaleOut,
        VchType.SaleOrder
      });
    }

    /// <summary>
    /// Of the Give pair only GiveOut is here, and of the inventory types only ByInventoryBlank,
    /// ByInventoryInstock and PhysicalInventory, not ByInventoryPlan.
    /// </summary>
    public static bool SlOutVchTypes(VchType vchtype)
    {
      return CheckExists(vchtype, new VchType[26]
      {
        VchType.BuyBack,
        VchType.BuyReplace,
        VchType.SaleOrder,
        VchType.SaleOut,
        VchType.SaleRe,
        VchType.DepotStockLossReport,
        VchType.DepotStockCost,
        VchType.ProductMake,
        VchType.ProdReportMA,
        VchType.DepotStockPrice,
        VchType.SaleUnInvoice,
        VchType.BuyInvoice,
        VchType.Assembly,
        VchType.VIPDelay,
        VchType.SaleOrderProMake,
        VchType.GiveOut,
        VchType.DepotStockTrans,
        VchType.DepotStockRate,
        VchType.DepotStockDemand,
        VchType.DepotStockRationIn,
        VchType.DepotStockRationOut,
        VchType.FranchiserTrans,
        VchType.FranchiserBack,
        VchType.ByInventoryBlank,
        VchType.PhysicalInventory,
        VchType.ByInventoryInstock
      });
    }

    /// <summary>
    /// NoTotalFormateVchTypes and NoQtyFormateVchTypes each match only BuyUnInvoice through
    /// separate one-member arrays, so they give the same answer for every value until one of them
    /// is edited.
    /// </summary>
    public static bool NoTotalFormateVchTypes(VchType vchtype)
    {
      return CheckExists(vchtype, new VchType[1]
      {
        VchType.BuyUnInvoice
      });
    }

    public static bool NoQtyFormateVchTypes(VchType vchtype)
    {
      return CheckExists(vchtype, new VchType[1]
      {
        VchType.BuyUnInvoice
      });
    }
  }
}
