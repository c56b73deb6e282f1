/*
 * Declares the integer-backed enums shared across the DorneLix namespace, and every one of them
 * carries the WebType attribute. OperatorLimit holds two kinds of numbers in one type. One kind is
 * numbered permission items grouped under BASE_ anchor values. The other is small action codes
 * (view, print and so on) that reuse the values 1 to 4. The remaining enums are small closed
 * choices: item kind, royalty scope, edition, trade edition, tree or list display, subject type
 * and type mode. Their numeric values, not their names or declaration order, are what identify
 * each member.
 */
namespace DorneLix
{
    using Galbenia.Web.Ajax;
    using System.ComponentModel;

    /// <summary>
    /// Every member has an explicit value, so the order of declaration does not matter. A new
    /// member must take a number not already used, because the C# compiler accepts a repeated value
    /// silently and the two names then become aliases of one value. The underlying type is int, and
    /// the largest value here, 0x5a7 (1447), fits easily.
    /// </summary>
    [WebType]
    public enum OperatorLimit
    {
        /// <summary>
        /// BASE_VCH is 0, which is also default(OperatorLimit), so a field of this type that was
        /// never assigned reads as BASE_VCH.
        /// </summary>
        BASE_VCH = 0,
        /// <summary>
        /// BASE_REP is 200, and POW_REP_PBUYSTAT follows it at 201. POW_REP_ members are not
        /// confined to one band, though: later ones sit in the 331–349, 466–551, 751–766 and
        /// 801–805 bands.
        /// </summary>
        BASE_REP = 200,
        /// <summary>
        /// BASE_OTH is 350, and POW_OTH_PTYPE follows it at 351. The POW_OTH_ members declared
        /// further down carry numbers from 351 up to 894.
        /// </summary>
        BASE_OTH = 350,
        /// <summary>
        /// 0x1d1 is 465 in decimal. POW_REP_Get_DType follows it at 466, and the second run of
        /// POW_REP_ members continues from there.
        /// </summary>
        BASE_REP_TWO = 0x1d1,
        /// <summary>
        /// BASE_OTH_TWO is 700, and POW_OTH_THEPROMOMANAGE follows it at 701.
        /// </summary>
        BASE_OTH_TWO = 700,
        /// <summary>
        /// 0x578 is 1400. POW_FINANCE_FTYPE follows it at 0x579 (1401), and the finance run ends at
        /// 0x5a7 (1447).
        /// </summary>
        BASE_FINANCE = 0x578,
        POW_REP_PBUYSTAT = 201,
        POW_REP_PBUYBACKSTAT = 202,
        POW_REP_BBUYSTAT = 203,
        POW_REP_BBUYBACKSTAT = 204,
        POW_REP_BBUYDIS = 205,
        POW_REP_KBUYDIS = 206,
        POW_REP_PBUYPRICEWAVE = 207,
        POW_REP_PBUYMONTHANALY = 208,
        POW_REP_PSUPPLYPLANE = 209,
        POW_REP_PBUYDETAILSUM = 210,
        POW_REP_BUYBILLQUERY = 211,
        POW_REP_BUYORDERQUERY = 212,
        POW_REP_BUYORDERSTAT = 213,
        POW_REP_BUYVCHSTAT = 214,
        POW_REP_BUYBACKVCHSTAT = 215,
        POW_REP_BUYSWITCHVCHSTAT = 216,
        POW_REP_PSALESTAT = 217,
        POW_REP_PSALEBACKSTAT = 218,
        POW_REP_BSALESATE = 219,
        POW_REP_BSALEBACKSTAT = 220,
        POW_REP_SALEPREFSTAT = 221,
        /// <summary>
        /// No member takes 222, so this run jumps from POW_REP_SALEPREFSTAT at 221 straight to 223.
        /// </summary>
        POW_REP_PSALEORDER = 223,
        POW_REP_RSALEORDER = 224,
        POW_REP_BSALEORDER = 225,
        POW_REP_DSALEORDER = 226,
        POW_REP_ESALEORDER = 227,
        POW_REP_KSALEORDER = 228,
        POW_REP_BSALEDIS = 229,
        POW_REP_KSALEDIS = 230,
        POW_REP_PSALETYPEANALY = 231,
        POW_REP_ESALETYPEANALY = 232,
        POW_REP_PSALEDETAILSUM = 233,
        POW_REP_PSALECOST = 234,
        POW_REP_FULLSALETABLE = 235,
        POW_REP_UNSALETABLE = 236,
        POW_REP_ONEPANALY = 237,
        POW_REP_SALEBILLQUERY = 238,
        POW_REP_SALEYMDTABLE = 239,
        POW_REP_SALEMONTHANALY = 240,
        POW_REP_SALEORDERQUERY = 241,
        POW_REP_SALEORDERSTAT = 242,
        POW_REP_SALEVCHSTAT = 243,
        POW_REP_SALEBACKVCHSTAT = 244,
        POW_REP_SALESWITCHVCHSTAT = 245,
        POW_REP_GOODSSTOCKS = 246,
        POW_REP_ORDERSTOCKQUERY = 247,
        POW_REP_PTYPEBTYPEQUERY = 248,
        POW_REP_PSTOCKDIS = 249,
        POW_REP_OVERSTOCK = 250,
        POW_REP_PTYPEPASSDATE = 251,
        POW_REP_PBLOCKNOTRACE = 252,
        POW_REP_STOCKWARNSET = 253,
        POW_REP_STOCKWARNUPQUERY = 254,
        POW_REP_STOCKWARNDOWNQUERY = 255,
        POW_REP_NEGATIVESTOCKWARN = 256,
        POW_REP_GOODSSTOCKSCHECK = 257,
        POW_REP_PTYPECHECKQUERY = 258,
        POW_REP_OTHERINVCHSTAT = 259,
        POW_REP_OTHEROUTVCHSTAT = 260,
        POW_REP_LOSEVCHSTAT = 261,
        POW_REP_GETVCHSATA = 262,
        POW_REP_ALLOTVCHSTAT = 263,
        POW_REP_PRICEALLOTVCHSTAT = 264,
        POW_REP_CHANGEPRICEVCHSTAT = 265,
        POW_REP_PRODUCEVCHSTAT = 266,
        POW_REP_BARAP = 267,
        POW_REP_RARAP = 268,
        POW_REP_DARAP = 269,
        POW_REP_EARAP = 270,
        POW_REP_OBJECTANALY = 271,
        POW_REP_OBJECTCHECK = 272,
        POW_REP_ACCOUNTANALY = 273,
        POW_REP_VCHGATHERQUERY = 274,
        POW_REP_EXPIREDAR = 275,
        POW_REP_EMPLOYGETSTAT = 276,
        POW_REP_INPUTGETSTAT = 277,
        POW_REP_BTYPEGETANALY = 278,
        POW_REP_BBUSINESSSTAT = 279,
        POW_REP_RBUSINESSSTAT = 280,
        POW_REP_DBUSINESSSTAT = 281,
        POW_REP_EBUSINESSSTAT = 282,
        POW_REP_CASHBANK = 283,
        POW_REP_OTHERINCOME = 284,
        POW_REP_FIXED = 285,
        POW_REP_EXPENSE = 286,
        POW_REP_YEAREXPENSE = 287,
        POW_REP_DEXPENSE = 288,
        POW_REP_REXPENSE = 289,
        POW_REP_BEXPENSE = 290,
        POW_REP_EEXPENSE = 291,
        POW_REP_ACCOUNTTABLE = 292,
        POW_REP_ASSETTABLE = 293,
        POW_REP_RECOMMISSION = 294,
        POW_REP_RECOMMISSIONJS = 295,
        POW_REP_RECOMMISSIONBTYPE = 296,
        POW_REP_RECOMMISSIONPTYPE = 297,
        POW_REP_COMMISSION = 298,
        POW_REP_COMMISSIONJS = 299,
        POW_REP_COMMISSIONBTYPE = 300,
        POW_REP_COMMISSIONPTYPE = 301,
        POW_REP_LENDPTYPE = 302,
        POW_REP_BORROWPTYPE = 303,
        POW_REP_LENDVCHSTAT = 304,
        POW_REP_LANDBACKVCHSTAT = 305,
        POW_REP_LENDSALEVCHSTAT = 306,
        POW_REP_BORROWVCHSTAT = 307,
        POW_REP_BORROWBACKVCHSTAT = 308,
        POW_REP_BORROWBUYVCHSTAT = 309,
        POW_REP_PTYPECHANGETABLE = 310,
        POW_REP_PTYPECHANGEDAY = 311,
        POW_REP_BBUYDETAILSUM = 312,
        POW_REP_BSALEDETAILSUM = 313,
        POW_REP_DETAILBOOK = 314,
        POW_REP_MONTHCOMPARE = 315,
        POW_REP_GRAPHANALY = 316,
        /// <summary>
        /// The numbering jumps from 316 to 331 here, and no member in this enum uses the values in
        /// between.
        /// </summary>
        POW_REP_RETAILWORK = 331,
        POW_REP_RETAILQRY = 332,
        POW_REP_RETAILPTYPE = 333,
        POW_REP_EXPIREDAP = 334,
        POW_REP_COMPSALE = 335,
        POW_REP_COMBSALE = 336,
        POW_REP_YEARPROFIT = 337,
        POW_REP_YEARASSET = 338,
        POW_REP_COMStockQuery = 339,
        POW_REP_COMDRINGQuery = 340,
        POW_REP_COMFinQuery = 341,
        POW_REP_BuyQueryYH = 342,
        POW_REP_OneBuyAnaly = 343,
        POW_REP_BuyOrder_Ptype = 344,
        POW_REP_BuyOrder_Btype = 346,
        POW_REP_BuyOrder_Dtype = 347,
        POW_REP_BuyOrder_Etype = 348,
        /// <summary>
        /// POW_REP_BuyOrder_Rtype is declared after Dtype and Etype but has the value 345, which
        /// falls between Ptype at 344 and Btype at 346. Sorting members by value therefore gives a
        /// different order from their order in the source.
        /// </summary>
        POW_REP_BuyOrder_Rtype = 345,
        POW_REP_BuyOrder_Ktype = 349,
        /// <summary>
        /// The REP entries restart just above BASE_REP_TWO (465) and run through 551. They do not
        /// reach into the 700 band, so they stay clear of BASE_OTH_TWO.
        /// </summary>
        POW_REP_Get_DType = 466,
        POW_REP_Get_RType = 467,
        POW_REP_SNTRACK = 468,
        POW_REP_BuyWave_Ptype = 469,
        POW_REP_BuyWave_Btype = 470,
        POW_REP_BuyWave_Etype = 471,
        POW_REP_BuyWave_Ktype = 472,
        POW_REP_BuyWave_Dtype = 473,
        POW_REP_BuyWave_Rtype = 474,
        POW_REP_SaleWave_Ptype = 475,
        POW_REP_SaleWave_Btype = 476,
        POW_REP_SaleWave_Etype = 477,
        POW_REP_SaleWave_Dtype = 478,
        POW_REP_SaleWave_Rtype = 479,
        POW_REP_SaleWave_Ktype = 480,
        POW_REP_SNSTOCK = 481,
        POW_REP_ModeSCBill_S = 482,
        POW_REP_ModeSCBill_C = 483,
        POW_REP_BuyOrderDetail_B = 484,
        POW_REP_BuyOrderDetail_S = 485,
        POW_REP_RationQuery = 488,
        POW_REP_RationDetailStat = 489,
        POW_REP_RationManage = 490,
        POW_REP_ApplyGoods = 491,
        POW_REP_BUYORDERDETAIL = 492,
        POW_REP_SALEORDERDETAIL = 493,
        POW_REP_ReBuyOrSale = 495,
        POW_REP_RETAILPTYPESUM = 496,
        POW_REP_RETAILPERIODTIME = 497,
        POW_REP_RETAILKTYPESUM = 498,
        POW_REP_RETAILANALYSE_ALL = 499,
        POW_REP_RETAILANALYSE_RISE = 500,
        POW_REP_STOCKANALYSE_ABC = 502,
        POW_REP_STOCKANALYSE_AGE = 503,
        POW_REP_STOCKANALYSE_JX = 504,
        POW_REP_STOCKANALYSE_DX = 505,
        POW_REP_STOCKANALYSE_DX_SKU = 506,
        POW_REP_StockAnalyse_Period = 507,
        POW_REP_CashRunKm = 508,
        POW_REP_CashPrepare = 510,
        POW_REP_CashRun = 511,
        POW_REP_PtypeStat = 512,
        POW_REP_Ptype_Fin = 513,
        POW_REP_ISOrderSelect = 515,
        POW_REP_OrdeStatistics = 516,
        POW_REP_SuitSalesOrdeBOM = 517,
        POW_REP_CommoditySales = 518,
        POW_REP_CommoditySalesList = 519,
        POW_REP_PStutasCount = 520,
        POW_REP_ItemStockQty = 522,
        POW_REP_BuyOrder_PPtype = 523,
        POW_REP_ReportBossInfo = 524,
        POW_REP_SaleOrderProduction = 525,
        POW_REP_BomPtypeCollect = 526,
        POW_REP_M_TfrmMenPayQuery = 527,
        POW_REP_M_TfrmMDRetailAnaly = 528,
        POW_REP_M_TfrmMDSaleStatistic = 529,
        POW_REP_M_TfrmMenPayDetailQuery = 530,
        POW_REP_BtypeBuyAndSaleAnalysis = 531,
        POW_REP_PtypeStockoutAnalysis = 532,
        POW_REP_BorrowAndOwePtypeCollet = 533,
        POW_REP_BtypeYSMonthAnalysis = 534,
        POW_REP_BtypeSaleSKStatistics = 535,
        POW_REP_AccordPtypeBalance = 536,
        POW_REP_FranchiserSaleStatistic = 537,
        POW_REP_FranchiserkuCunList = 538,
        POW_REP_FranchiserApplyList = 539,
        POW_REP_FranchiserManage = 540,
        POW_REP_JMDRationQuery = 541,
        POW_REP_JMDRationDetailStat = 542,
        POW_REP_IXNEDORQry = 546,
        POW_REP_BtypeRetailQuery = 548,
        POW_REP_StockLocationQuery = 549,
        POW_REP_OneStockLocation = 550,
        POW_REP_StockLocationDist = 551,
        /// <summary>
        /// POW_OTH_ entries from 351 to 464 lie between BASE_OTH (350) and BASE_REP_TWO (465), so
        /// this band holds no REP values.
        /// </summary>
        POW_OTH_PTYPE = 351,
        POW_OTH_BTYPE = 352,
        POW_OTH_ETYPE = 353,
        POW_OTH_KTYPE = 354,
        POW_OTH_DTYPE = 355,
        POW_OTH_RTYPE = 356,
        POW_OTH_EXPENSE = 357,
        POW_OTH_INCOME = 358,
        POW_OTH_FIXED = 359,
        POW_OTH_BANK = 360,
        POW_OTH_ACCOUNT = 361,
        POW_OTH_INIGOODSSTOCKS = 362,
        POW_OTH_INIARAP = 363,
        POW_OTH_INIFIXED = 364,
        POW_OTH_INICASHBANK = 365,
        POW_OTH_INIACCOUNT = 366,
        POW_OTH_INILEND = 367,
        POW_OTH_INIBORROW = 368,
        POW_OTH_INICOMMISSION = 369,
        POW_OTH_INIRECOMMISSION = 370,
        POW_OTH_INIASSETTABLE = 371,
        POW_OTH_RUNBOOK = 372,
        POW_OTH_PRICEMANAGE = 373,
        POW_OTH_PRICEDISTRACE = 374,
        POW_OTH_PRODUCETEMPLET = 375,
        POW_OTH_VIPSENDCARD = 376,
        POW_OTH_VIPCAR = 377,
        POW_OTH_VIPTYPE = 378,
        POW_OTH_VIPAUTODIS = 379,
        POW_OTH_VIPSALEQUERY = 380,
        POW_OTH_VIPINTEGAL = 381,
        POW_OTH_OUTACCOUNTTYPE = 382,
        POW_OTH_OUTACCOUNTSTOCK = 383,
        POW_OTH_VCHNUMBER = 384,
        POW_OTH_VCHPOW = 385,
        POW_OTH_VCHDISPLAY = 386,
        POW_OTH_PTYPEMULTICODE = 387,
        POW_OTH_BARCODEPRINT = 388,
        POW_OTH_RUNWARN = 389,
        POW_OTH_DBBACKUP = 390,
        POW_OTH_DBRESTORE = 391,
        POW_OTH_YEARSETT = 392,
        POW_OTH_MONTHSETT = 393,
        POW_OTH_MONTHINFO = 394,
        POW_OTH_ACCOUNTDBOUT = 395,
        POW_OTH_MENBASEOUT = 396,
        POW_OTH_MENBASEIN = 397,
        POW_OTH_MENDBSETT = 398,
        POW_OTH_MENDBIN = 399,
        POW_OTH_CHECKIN = 400,
        POW_OTH_RETAILSETT = 401,
        POW_OTH_RETAILCONFIG = 402,
        POW_OTH_COSTDISPLAY = 403,
        POW_OTH_VCHRED = 404,
        POW_OTH_SALEPRICE = 405,
        POW_OTH_VCHPATCH = 406,
        POW_OTH_MODOTHERDRAFT = 407,
        POW_OTH_VCHSETTLIST = 408,
        POW_OTH_VCHDRAFTLIST = 409,
        POW_OTH_BOARD = 410,
        POW_OTH_CLIENT = 411,
        POW_OTH_CONTACT = 412,
        POW_OTH_MTYPE = 413,
        POW_OTH_VIPANALY = 414,
        POW_OTH_PROMOMANAGE = 420,
        POW_OTH_PROMOQRY = 421,
        POW_OTH_PROMOSTAT = 422,
        POW_OTH_PROMOSTOP = 423,
        POW_OTH_PROMOAUDIO = 424,
        POW_OTH_PROMO = 425,
        POW_OTH_EXPORTEXCEL = 426,
        POW_OTH_F4 = 427,
        POW_OTH_VIEWOTHERCOURSE = 428,
        POW_OTH_VIEWOTHERDRAFT = 429,
        POW_OTH_PICKUP = 430,
        POW_OTH_PTYPEPICKUP = 431,
        POW_OTH_ETYPEPICKUP = 432,
        POW_OTH_VIPINI = 433,
        POW_OTH_VIPPAY = 434,
        POW_OTH_VIPPAYSTAT = 435,
        POW_OTH_VIPPASS = 436,
        POW_OTH_REDOTHERVCH = 437,
        POW_OTH_YEARINFO = 438,
        POW_OTH_CTYPE = 439,
        POW_OTH_INICOMOTH = 440,
        POW_OTH_DEF = 441,
        POW_OTH_INTEGRALDETAIL = 442,
        POW_OTH_VIPBIR = 443,
        POW_OTH_BASEEXCEL = 444,
        POW_OTH_CASHBOX = 445,
        POW_OTH_ASKPRICEMANAGE = 446,
        POW_OTH_QUOTEPRICEMANAGE = 447,
        POW_OTH_DLYEXCEL = 448,
        POW_OTH_ASKPRICE = 449,
        POW_OTH_QUOTEPRICE = 450,
        POW_OTH_BILLINVOICE_BUY = 451,
        POW_OTH_BILLINVOICE_SALE = 452,
        POW_OTH_BILLINVOICE_VCHBUY = 453,
        POW_OTH_BILLINVOICE_VCHSALE = 454,
        POW_OTH_PRICESET = 455,
        POW_OTH_PRICEMANAGE_Ktype = 456,
        POW_OTH_BILLCONFIG = 457,
        POW_OTH_PRICEINISET = 458,
        POW_OTH_PrintBill = 459,
        POW_OTH_AlterSaleData = 460,
        POW_OTH_POSPRINTDATA = 461,
        POW_OTH_DELOTHERDRAFT = 462,
        POW_OTH_VCHMODDRAFTLIST = 463,
        POW_OTH_VCHDELDRAFTLIST = 464,
        /// <summary>
        /// This is the second OTH band, starting at 701, just above BASE_OTH_TWO. A few REP and
        /// FINANCE names appear further down in this same band, mixed in with the OTH names.
        /// </summary>
        POW_OTH_THEPROMOMANAGE = 701,
        POW_OTH_POSGIFTPROMO = 702,
        POW_OTH_POSCOMPROMO = 703,
        POW_OTH_CHECKINFO = 704,
        POW_OTH_BomBill = 705,
        POW_OTH_Ptype_Det = 706,
        POW_OTH_EduceExcelVip = 707,
        POW_OTH_CATYPE = 708,
        POW_OTH_POSGIFTPROMOSTOP = 709,
        POW_OTH_POSGIFTPROMOAUDIO = 710,
        POW_OTH_POSCOMPROMOSTOP = 711,
        POW_OTH_POSCOMPROMOAUDIO = 712,
        POW_OTH_DZTNew = 713,
        POW_OTH_DZTRegest = 714,
        POW_OTH_DZTBinding = 715,
        POW_OTH_DZTPassWord = 716,
        POW_OTH_DZTLogin = 717,
        POW_OTH_DZTPtypeSync = 718,
        POW_OTH_DZTKtypeSync = 719,
        POW_OTH_DZTEtypeSync = 720,
        POW_OTH_DZTDownExpress = 721,
        POW_OTH_DZTConfigPtypeCode = 722,
        POW_OTH_DZTConfigPtypeqQty = 723,
        POW_OTH_UPDATEFINANCE = 724,
        POW_OTH_IMPORTOUT = 725,
        POW_OTH_CommoditySales = 726,
        POW_OTH_NoControlStocks = 727,
        POW_OTH_VIPUPDATE = 728,
        POW_OTH_UserPriceLimit = 729,
        POW_OTH_VCHHEADERCUSTOMCONFIG = 730,
        POW_OTH_ZCTYPE = 731,
        POW_OTH_DistCenter = 732,
        POW_OTH_QueryBillDist = 733,
        POW_OTH_BaseListLX = 734,
        POW_OTH_StockPtypeCheckPY = 735,
        POW_OTH_IniPhysicalStock = 736,
        /// <summary>
        /// POW_FINANCE_SXTYPE takes 737, inside the 700 band. It is the only POW_FINANCE_ member
        /// that does not lie in the 1401–1447 run above BASE_FINANCE.
        /// </summary>
        POW_FINANCE_SXTYPE = 737,
        POW_OTH_BaseListFD = 738,
        POW_OTH_BaseListFDC = 739,
        POW_OTH_BaseListFDU = 740,
        POW_OTH_FixedAssetsList = 741,
        POW_OTH_FixedAssetsList1 = 742,
        POW_OTH_FixedMinus = 743,
        POW_OTH_FixedAssetsList3 = 744,
        POW_OTH_FixedAssetsList4 = 745,
        POW_OTH_FixedWorkload = 746,
        POW_OTH_FixedDepreciation1 = 747,
        POW_OTH_FixedDepreciation2 = 748,
        POW_OTH_VchArtotal = 749,
        POW_OTH_QueryBillDistPrice = 750,
        /// <summary>
        /// These POW_REP_ members take 751 to 760, in the band that otherwise carries POW_OTH_
        /// names, so a name's prefix does not tell you which numeric band it sits in.
        /// </summary>
        POW_REP_PhysicalRemaining = 751,
        POW_REP_PhysicalDistUnit = 752,
        POW_REP_PhysicalDetailed = 753,
        POW_REP_StockBillMange = 754,
        POW_REP_PhysicalCompare = 755,
        POW_REP_CheckQuery = 756,
        POW_REP_FixedAssetsList2 = 757,
        POW_REP_FixedDepreciation3 = 758,
        POW_REP_FixedWorkload = 759,
        POW_REP_ProductionPlane = 760,
        POW_OTH_VCHSETTLIST_Mod = 761,
        POW_REP_BtypeGetProfit = 762,
        POW_REP_BtypeReturnProfit = 763,
        POW_OTH_QueryBillDist_Del = 764,
        POW_REP_StockBillMange_Mod = 765,
        POW_REP_StockBillMange_Del = 766,
        POW_OTH_ORDERATYPEMOD = 767,
        POW_OTH_FixedAssets = 768,
        POW_OTH_VipGiftManage = 769,
        POW_OTH_KWTYPE = 770,
        POW_OTH_SalePeriodGroup = 771,
        POW_OTH_SalePlan_P = 772,
        POW_OTH_SalePlan_B = 773,
        POW_OTH_SalePlan_R = 774,
        POW_OTH_SalePlan_D = 775,
        POW_OTH_SalePlan_E = 776,
        POW_OTH_GetProfitManage = 777,
        POW_OTH_ReturnProfitManage = 778,
        POW_OTH_ResultAllocation = 779,
        POW_OTH_MRPOperationList = 780,
        POW_OTH_WxSeting = 781,
        POW_OTH_WxAccountStatement = 782,
        POW_OTH_PPTYPE = 783,
        POW_OTH_DZTSETConfig = 784,
        POW_OTH_DZTDOWNORDER = 785,
        POW_OTH_DZTDOWNYF = 786,
        POW_OTH_DZTBUY = 787,
        POW_OTH_ABOYTDZT = 788,
        POW_OTH_WaitForPriceAudit_ALL = 789,
        POW_OTH_WaitForPriceAudit_Audit = 790,
        POW_OTH_WaitForPriceAudit_History = 791,
        POW_OTH_WaitForPriceAudit_Detail = 792,
        POW_OTH_VipGiftUse = 793,
        POW_OTH_VipCardPayManger = 794,
        POW_OTH_SALEORDERPRICE = 795,
        POW_OTH_SALEORDERPRICEDIS = 796,
        POW_OTH_DD_DDMESSAGE = 798,
        POW_OTH_DD_MESSAGESET = 799,
        POW_OTH_DD_MESSAGEQUERY = 800,
        POW_REP_SalePlanFinish_P = 801,
        POW_REP_SalePlanFinish_B = 802,
        POW_REP_SalePlanFinish_R = 803,
        POW_REP_SalePlanFinish_D = 804,
        POW_REP_SalePlanFinish_E = 805,
        POW_OTH_PhysicalDetail = 808,
        POW_OTH_PhysicalStockInOut = 809,
        POW_OTH_POSFULLPROMO = 810,
        POW_OTH_POSFULLPROMOAUDIO = 811,
        POW_OTH_POSFULLPROMOSTOP = 812,
        POW_OTH_VCHSETTLIST_DEL = 813,
        POW_OTH_QueryBillDist_Mod = 814,
        POW_OTH_VipGiftDetail = 815,
        POW_OTH_AliSeting = 817,
        POW_OTH_GetProfitStop = 818,
        POW_OTH_ReturnProfitStop = 819,
        POW_OTH_WxPublicBinding = 820,
        POW_OTH_WxCardSetting = 821,
        POW_OTH_WxMessageSet = 822,
        /// <summary>
        /// POW_OTH_MENPAYBILL (824) is declared before POW_OTH_SMSApi (823). The values are
        /// distinct, so swapping the declaration order changes nothing.
        /// </summary>
        POW_OTH_MENPAYBILL = 824,
        POW_OTH_SMSApi = 823,
        POW_OTH_SMSSend = 825,
        POW_OTH_SMSTemplateSet = 826,
        POW_OTH_SMSSendHistory = 827,
        POW_OTH_ORBIND = 828,
        POW_OTH_ORPtyp = 829,
        POW_OTH_ORStock = 830,
        POW_OTH_ORAtype = 831,
        POW_OTH_OREmployee = 832,
        POW_OTH_OROperator = 833,
        POW_OTH_ORStcokQuery = 834,
        /// <summary>
        /// In the OR group the declaration order runs 838, 836, 837, 835. Read by value, the order
        /// is ORYWCL, ORShopConfig, ORBillDown, ORDepartMent.
        /// </summary>
        POW_OTH_ORDepartMent = 838,
        POW_OTH_ORShopConfig = 836,
        POW_OTH_ORBillDown = 837,
        POW_OTH_ORYWCL = 835,
        POW_OTH_IMPORTBARCODE = 839,
        POW_OTH_POSPostpone = 840,
        POW_OTH_FranchiserPtype = 841,
        POW_OTH_LableAutoPrintSet = 844,
        POW_OTH_SALETOTALDISPLAY = 846,
        POW_OTH_BaseXJ = 847,
        POW_OTH_IXNEDORList = 848,
        /// <summary>
        /// These three names use the "Pow_" spelling instead of "POW_". Enum.Parse is
        /// case-sensitive by default, so a lookup must match this casing unless ignoreCase is
        /// passed. Pow_REP_VipProjQry is 543, in the REP range, even though it is declared among
        /// the 840s.
        /// </summary>
        Pow_OTH_VipProjStore = 842,
        Pow_OTH_VipProjUse = 843,
        Pow_REP_VipProjQry = 543,
        POW_OTH_IXNEDORQry = 849,
        POW_OTH_SLTYPE = 852,
        POW_OTH_SALEORDER_DEL = 853,
        POW_OTH_RETAIL_PRICE_MOD = 854,
        POW_OTH_RETAIL_ONEDIS_MOD = 855,
        POW_OTH_RETAIL_PTYPE_DEL = 856,
        POW_OTH_RETAIL_HANGORGETBILL = 857,
        POW_OTH_RETAIL_PRESENT = 858,
        POW_OTH_RETAIL_ETYPE_MOD = 859,
        POW_OTH_RETAIL_UNIT_MOD = 860,
        POW_OTH_RETAIL_BTYPE_MOD = 861,
        POW_OTH_RETAIL_KTYPE_MOD = 862,
        POW_OTH_RETAIL_BACK = 863,
        POW_OTH_RETAIL_VIPPROJSTORE = 866,
        POW_OTH_RETAIL_VIPPROJUSE = 867,
        POW_OTH_RETAIL_TRADEQUERY = 868,
        POW_OTH_RETAIL_STOCKQUERY = 869,
        POW_OTH_RETAIL_VIPQUERY = 870,
        POW_OTH_RETAIL_VIPSENDCARD = 871,
        POW_OTH_RETAIL_VIPPAY = 872,
        POW_OTH_RETAIL_VIPDEALINTEGRAL = 873,
        POW_OTH_RETAIL_VIPINTEGRALPTYPE = 874,
        POW_OTH_RETAIL_BILLQUERY = 875,
        POW_OTH_RETAIL_REPRINT = 876,
        POW_OTH_RETAIL_VIPCONSUMESDETAIL = 877,
        POW_OTH_RETAIL_LIUSHUIQUERY = 878,
        POW_OTH_RETAIL_CASHIERDAYREPORT = 879,
        /// <summary>
        /// The numbering jumps from 879 to 890 here. POW_OTH_SALEPRICEDIS at 894 is the highest OTH
        /// value.
        /// </summary>
        POW_OTH_VALIDDATE = 890,
        POW_OTH_GRAPHICREPORT = 891,
        POW_OTH_ChangeStokLocation = 892,
        POW_OTH_MENREGISTER = 893,
        POW_OTH_SALEPRICEDIS = 894,
        POW_FINANCE_FTYPE = 0x579,
        POW_FINANCE_Per = 0x57a,
        POW_FINANCE_STYPE = 0x57b,
        POW_FINANCE_FMTYPE = 0x57c,
        POW_FINANCE_Relate = 0x57d,
        /// <summary>
        /// The digit in names such as POW_FINANCE_6 or POW_FINANCE_19 is not always the offset from
        /// BASE_FINANCE. For example, 0x57e is 1406 (offset 6), but POW_FINANCE_19 is 0x58c, which
        /// is 1420 (offset 20).
        /// </summary>
        POW_FINANCE_6 = 0x57e,
        POW_FINANCE_Config = 0x57f,
        POW_FINANCE_Ini = 0x580,
        POW_FINVoucher_WR = 0x581,
        POW_FINVoucher_QZ = 0x582,
        POW_FINVoucher_CH = 0x583,
        POW_FINANCE_JZ = 0x584,
        POW_FINANCE_DR = 0x585,
        POW_FINANCE_Ser = 0x586,
        POW_FINTradProLAcc = 0x587,
        POW_FINACMonthEnd = 0x588,
        POW_FINANCE_Collect = 0x589,
        POW_FINANCE_Balance = 0x58a,
        POW_FINANCE_Ledger = 0x58b,
        POW_FINANCE_19 = 0x58c,
        POW_FINANCE_20 = 0x58d,
        POW_FINANCE_21 = 0x58e,
        POW_FINANCE_22 = 0x58f,
        POW_FINANCE_23 = 0x590,
        POW_FINANCE_24 = 0x591,
        POW_FINANCE_25 = 0x592,
        POW_FINANCE_26 = 0x593,
        POW_FINANCE_27 = 0x594,
        POW_FINANCE_28 = 0x595,
        POW_FINANCE_29 = 0x596,
        POW_FINANCE_CashRunKm = 0x597,
        POW_FINANCE_CashPrepare = 0x598,
        POW_FINANCE_CashRun = 0x599,
        POW_FINANCE_33 = 0x59a,
        POW_FINANCE_ZCLR = 0x59b,
        POW_FINANCE_ZCFZ = 0x59c,
        POW_FINANCE_PZZL = 0x59d,
        POW_FINANCE_Red = 0x59e,
        POW_FINANCE_DEL = 0x59f,
        POW_FINANCE_SETERR = 0x5a0,
        POW_FINANCE_OTHMOD = 0x5a1,
        POW_FINANCE_UNJZ = 0x5a2,
        POW_FINANCE_BARBARISMBILL = 0x5a3,
        POW_FINANCE_YearDec = 0x5a4,
        POW_FINANCE_FtypeDayReport = 0x5a5,
        POW_FINANCE_FtypeCashReport = 0x5a6,
        POW_FINANCE_FtypeBankReport = 0x5a7,
        /// <summary>
        /// From here on the members are action codes, not permission items. Four groups reuse the
        /// small values: VCH has view 1, fill 2, settle 3 and print 4; REP has view 1 and print 2.
        /// Because their values are equal, OperatorLimit.POW_REP_PRINT ==
        /// OperatorLimit.POW_VCH_FILL is true. Every other member except BASE_VCH is at least 200,
        /// so these codes never clash with an item number.
        /// </summary>
        POW_VCH_VIEW = 1,
        POW_VCH_FILL = 2,
        POW_VCH_SETT = 3,
        POW_VCH_PRINT = 4,
        /// <summary>
        /// The REP group has only two actions, so its print code is 2, unlike VCH, where print is
        /// 4. Converting the value 2 to a name gives one of the names POW_VCH_FILL, POW_REP_PRINT
        /// or POW_OTH_ADD. .NET does not say which, so code should compare values and not the
        /// strings produced by ToString.
        /// </summary>
        POW_REP_VIEW = 1,
        POW_REP_PRINT = 2,
        /// <summary>
        /// The OTH codes line up with VCH by value (1–4), with add and modify at 2 and 3 and print
        /// at 4.
        /// </summary>
        POW_OTH_VIEW = 1,
        POW_OTH_ADD = 2,
        POW_OTH_MOD = 3,
        POW_OTH_PRINT = 4,
        /// <summary>
        /// The FINANCE group puts print at 3, not 4. As a result, POW_FINANCE_PRINT equals
        /// POW_VCH_SETT and POW_OTH_MOD.
        /// </summary>
        POW_FINANCE_VIEW = 1,
        POW_FINANCE_EXEC = 2,
        POW_FINANCE_PRINT = 3
    }

    /// <summary>
    /// Neither member has an explicit value, so GoodsType is 0 and ServeType is 1. Inserting a
    /// member above ServeType would shift its value.
    /// </summary>
    [WebType]
    public enum PtypeType
    {
        GoodsType,
        ServeType
    }

    /// <summary>
    /// The values are implicit and run in declaration order: All 0, Ptype 1, Etype 2, Stype 3. All
    /// is also the default value, and reordering or inserting members would renumber the ones after
    /// the change.
    /// </summary>
    [WebType]
    public enum RoyaltySchemeStatus
    {
        All,
        Ptype,
        Etype,
        Stype
    }

    /// <summary>
    /// No member has the value 0, so default(SystemVersion) is an unnamed value. Enum.IsDefined
    /// returns false for it, and ToString prints "0". The declaration order does not follow the
    /// numbers: by value the order is Query 1, Formal 2, TryOut 3, Teach 4.
    /// </summary>
    [WebType]
    public enum SystemVersion
    {
        Formal = 2,
        Query = 1,
        Teach = 4,
        TryOut = 3
    }

    /// <summary>
    /// Each member carries a System.ComponentModel DescriptionAttribute with display text. That
    /// text can only be read through reflection on the field, not from the enum value itself. Glory
    /// is 0, so an unassigned TraDevVersion reads as Glory.
    /// </summary>
    [WebType]
    public enum TraDevVersion
    {
        /// <summary>
        /// The display text is held in the attribute, separate from the member name, so renaming
        /// Cloth does not change the text, and changing the text does not change the name.
        /// </summary>
        [Description("皮革布匹版")]
        Cloth = 2,
        [Description("电脑通讯版")]
        Computer = 3,
        [Description("辉煌版")]
        Glory = 0,
        [Description("五金建材版")]
        Hardware = 1,
        [Description("快消版")]
        Taste = 4
    }

    /// <summary>
    /// Tree is 0, so a TreeOrList that was never set reads as Tree, not List, even though List is
    /// declared first.
    /// </summary>
    [WebType]
    public enum TreeOrList
    {
        List = 1,
        Tree = 0
    }

    /// <summary>
    /// The hex and decimal literals together name every integer from 0 to 27 exactly once, across
    /// 28 members. For example, 0x10 is 16 (stBankCashYP) and 0x1b is 27 (LEND_SALE). stAll, at 0,
    /// is the default value.
    /// </summary>
    [WebType]
    public enum TSubjectType
    {
        /// <summary>
        /// 0x1a is 26 and 0x1b is 27, the two highest values in this enum. They are declared first
        /// only because of where they appear in the source.
        /// </summary>
        BORROW_BUY = 0x1a,
        LEND_SALE = 0x1b,
        stAll = 0,
        stAP_ID = 11,
        stAR_ID = 10,
        stAsset = 5,
        stBank = 2,
        /// <summary>
        /// The stBankCash group takes values 15 through 20: stBankCashYR 15, YP 0x10 = 16, YRYP
        /// 0x11 = 17, VIPSave 0x12 = 18, YRVIPSave 0x13 = 19 and YRYPVIPSave 20.
        /// </summary>
        stBankCashYP = 0x10,
        stBankCashYR = 15,
        stBankCashYRVIPSave = 0x13,
        stBankCashYRYP = 0x11,
        stBankCashYRYPVIPSave = 20,
        stBankCashVIPSave = 0x12,
        stBankroll = 3,
        stCash = 1,
        stExpenses = 4,
        stExpenses_PROD = 0x17,
        stFIXED_ID = 13,
        stIncome = 7,
        stLiability = 6,
        stManuAndProd = 0x18,
        stOTHER_INCOME_ID = 12,
        stOutlay = 8,
        stPorfitLoss = 9,
        stProfit = 0x19,
        stPtypeIn = 0x15,
        stPtypeOut = 0x16,
        stWAIT_EXPENSE_ID = 14
    }

    /// <summary>
    /// The 25 members cover every integer from 0 to 24 once each, declared in alphabetical order
    /// and not by value. P, at 0, is the default.
    /// </summary>
    [WebType]
    public enum TypeMode
    {
        B = 1,
        CPV = 23,
        D = 5,
        E = 2,
        GET = 17,
        GIVE = 18,
        GIVEME = 19,
        I = 6,
        K = 3,
        KC = 15,
        LOSE = 16,
        OT = 21,
        P = 0,
        POT = 20,
        PV = 22,
        R = 4,
        S = 7,
        /// <summary>
        /// Each S-prefixed pair member equals its plain letter plus 8: SP 8 = P 0 + 8, SB 9 = B 1 +
        /// 8, and so on up to SI 14 = I 6 + 8. SPP, at 24, is the only S-prefixed member outside
        /// this pattern.
        /// </summary>
        SB = 9,
        SD = 13,
        SE = 10,
        SI = 14,
        SK = 11,
        SP = 8,
        SPP = 24,
        SR = 12
    }
}
