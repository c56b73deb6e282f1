/*
 * Declares eight int-backed enumerations and no executable code, so all behavior here comes from
 * how C# treats enum members. OperatorLimit is the large one. Its explicit codes fall in runs that
 * begin at the BASE_ members (0, 200, 350, 465, 700, 1400), and some numbers between them are left
 * unused, such as 222. Several of its names, including every member from opeView to 修改, reuse the
 * values 1 to 4. PtypeType, RoyaltySchemeStatus, TSubjectType, TreeOrList and TypeMode number
 * their members implicitly from 0 in declaration order, so reordering or inserting a member
 * changes the stored integer of every later one. SystemVersion starts at 1, so its default value 0
 * has no name, while TraDevVersion mixes implicit values 0 to 4 with explicit values 5 to 8.
 */
namespace DorneLix.Proxy {
    
    /// <remarks/>
    public enum OperatorLimit {
        
        /// <remarks/>
        BASE_VCH = 0,
        
        /// <remarks/>
        POW_OTH_VIEW = 1,
        
        /// <remarks/>
        POW_FINANCE_VIEW = 1,
        
        /// <remarks/>
        POW_VCH_VIEW = 1,
        
        /// <remarks/>
        POW_REP_VIEW = 1,
        
        /// <remarks/>
        POW_REP_PRINT = 2,
        
        /// <remarks/>
        POW_OTH_ADD = 2,
        
        /// <remarks/>
        POW_VCH_FILL = 2,
        
        /// <remarks/>
        POW_FINANCE_EXEC = 2,
        
        /// <remarks/>
        POW_OTH_MOD = 3,
        
        /// <remarks/>
        POW_FINANCE_PRINT = 3,
        
        /// <remarks/>
        POW_VCH_SETT = 3,
        
        /// <remarks/>
        POW_VCH_PRINT = 4,
        
        /// <remarks/>
        POW_OTH_PRINT = 4,
        
        /// <remarks/>
        BASE_REP = 200,
        
        /// <remarks/>
        POW_REP_PBUYSTAT = 201,
        
        /// <remarks/>
        POW_REP_PBUYBACKSTAT = 202,
        
        /// <remarks/>
        POW_REP_BBUYSTAT = 203,
        
        /// <remarks/>
        POW_REP_BBUYBACKSTAT = 204,
        
        /// <remarks/>
        POW_REP_BBUYDIS = 205,
        
        /// <remarks/>
        POW_REP_KBUYDIS = 206,
        
        /// <remarks/>
        POW_REP_PBUYPRICEWAVE = 207,
        
        /// <remarks/>
        POW_REP_PBUYMONTHANALY = 208,
        
        /// <remarks/>
        POW_REP_PSUPPLYPLANE = 209,
        
        /// <remarks/>
        POW_REP_PBUYDETAILSUM = 210,
        
        /// <remarks/>
        POW_REP_BUYBILLQUERY = 211,
        
        /// <remarks/>
        POW_REP_BUYORDERQUERY = 212,
        
        /// <remarks/>
        POW_REP_BUYORDERSTAT = 213,
        
        /// <remarks/>
        POW_REP_BUYVCHSTAT = 214,
        
        /// <remarks/>
        POW_REP_BUYBACKVCHSTAT = 215,
        
        /// <remarks/>
        POW_REP_BUYSWITCHVCHSTAT = 216,
        
        /// <remarks/>
        POW_REP_PSALESTAT = 217,
        
        /// <remarks/>
        POW_REP_PSALEBACKSTAT = 218,
        
        /// <remarks/>
        POW_REP_BSALESATE = 219,
        
        /// <remarks/>
        POW_REP_BSALEBACKSTAT = 220,
        
        /// <remarks/>
        POW_REP_SALEPREFSTAT = 221,
        
        /// <remarks/>
        POW_REP_PSALEORDER = 223,
        
        /// <remarks/>
        POW_REP_RSALEORDER = 224,
        
        /// <remarks/>
        POW_REP_BSALEORDER = 225,
        
        /// <remarks/>
        POW_REP_DSALEORDER = 226,
        
        /// <remarks/>
        POW_REP_ESALEORDER = 227,
        
        /// <remarks/>
        POW_REP_KSALEORDER = 228,
        
        /// <remarks/>
        POW_REP_BSALEDIS = 229,
        
        /// <remarks/>
        POW_REP_KSALEDIS = 230,
        
        /// <remarks/>
        POW_REP_PSALETYPEANALY = 231,
        
        /// <remarks/>
        POW_REP_ESALETYPEANALY = 232,
        
        /// <remarks/>
        POW_REP_PSALEDETAILSUM = 233,
        
        /// <remarks/>
        POW_REP_PSALECOST = 234,
        
        /// <remarks/>
        POW_REP_FULLSALETABLE = 235,
        
        /// <remarks/>
        POW_REP_UNSALETABLE = 236,
        
        /// <remarks/>
        POW_REP_ONEPANALY = 237,
        
        /// <remarks/>
        POW_REP_SALEBILLQUERY = 238,
        
        /// <remarks/>
        POW_REP_SALEYMDTABLE = 239,
        
        /// <remarks/>
        POW_REP_SALEMONTHANALY = 240,
        
        /// <remarks/>
        POW_REP_SALEORDERQUERY = 241,
        
        /// <remarks/>
        POW_REP_SALEORDERSTAT = 242,
        
        /// <remarks/>
        POW_REP_SALEVCHSTAT = 243,
        
        /// <remarks/>
        POW_REP_SALEBACKVCHSTAT = 244,
        
        /// <remarks/>
        POW_REP_SALESWITCHVCHSTAT = 245,
        
        /// <remarks/>
        POW_REP_GOODSSTOCKS = 246,
        
        /// <remarks/>
        POW_REP_ORDERSTOCKQUERY = 247,
        
        /// <remarks/>
        POW_REP_PTYPEBTYPEQUERY = 248,
        
        /// <remarks/>
        POW_REP_PSTOCKDIS = 249,
        
        /// <remarks/>
        POW_REP_OVERSTOCK = 250,
        
        /// <remarks/>
        POW_REP_PTYPEPASSDATE = 251,
        
        /// <remarks/>
        POW_REP_PBLOCKNOTRACE = 252,
        
        /// <remarks/>
        POW_REP_STOCKWARNSET = 253,
        
        /// <remarks/>
        POW_REP_STOCKWARNUPQUERY = 254,
        
        /// <remarks/>
        POW_REP_STOCKWARNDOWNQUERY = 255,
        
        /// <remarks/>
        POW_REP_NEGATIVESTOCKWARN = 256,
        
        /// <remarks/>
        POW_REP_GOODSSTOCKSCHECK = 257,
        
        /// <remarks/>
        POW_REP_PTYPECHECKQUERY = 258,
        
        /// <remarks/>
        POW_REP_OTHERINVCHSTAT = 259,
        
        /// <remarks/>
        POW_REP_OTHEROUTVCHSTAT = 260,
        
        /// <remarks/>
        POW_REP_LOSEVCHSTAT = 261,
        
        /// <remarks/>
        POW_REP_GETVCHSATA = 262,
        
        /// <remarks/>
        POW_REP_ALLOTVCHSTAT = 263,
        
        /// <remarks/>
        POW_REP_PRICEALLOTVCHSTAT = 264,
        
        /// <remarks/>
        POW_REP_CHANGEPRICEVCHSTAT = 265,
        
        /// <remarks/>
        POW_REP_PRODUCEVCHSTAT = 266,
        
        /// <remarks/>
        POW_REP_BARAP = 267,
        
        /// <remarks/>
        POW_REP_RARAP = 268,
        
        /// <remarks/>
        POW_REP_DARAP = 269,
        
        /// <remarks/>
        POW_REP_EARAP = 270,
        
        /// <remarks/>
        POW_REP_OBJECTANALY = 271,
        
        /// <remarks/>
        POW_REP_OBJECTCHECK = 272,
        
        /// <remarks/>
        POW_REP_ACCOUNTANALY = 273,
        
        /// <remarks/>
        POW_REP_VCHGATHERQUERY = 274,
        
        /// <remarks/>
        POW_REP_EXPIREDAR = 275,
        
        /// <remarks/>
        POW_REP_EMPLOYGETSTAT = 276,
        
        /// <remarks/>
        POW_REP_INPUTGETSTAT = 277,
        
        /// <remarks/>
        POW_REP_BTYPEGETANALY = 278,
        
        /// <remarks/>
        POW_REP_BBUSINESSSTAT = 279,
        
        /// <remarks/>
        POW_REP_RBUSINESSSTAT = 280,
        
        /// <remarks/>
        POW_REP_DBUSINESSSTAT = 281,
        
        /// <remarks/>
        POW_REP_EBUSINESSSTAT = 282,
        
        /// <remarks/>
        POW_REP_CASHBANK = 283,
        
        /// <remarks/>
        POW_REP_OTHERINCOME = 284,
        
        /// <remarks/>
        POW_REP_FIXED = 285,
        
        /// <remarks/>
        POW_REP_EXPENSE = 286,
        
        /// <remarks/>
        POW_REP_YEAREXPENSE = 287,
        
        /// <remarks/>
        POW_REP_DEXPENSE = 288,
        
        /// <remarks/>
        POW_REP_REXPENSE = 289,
        
        /// <remarks/>
        POW_REP_BEXPENSE = 290,
        
        /// <remarks/>
        POW_REP_EEXPENSE = 291,
        
        /// <remarks/>
        POW_REP_ACCOUNTTABLE = 292,
        
        /// <remarks/>
        POW_REP_ASSETTABLE = 293,
        
        /// <remarks/>
        POW_REP_RECOMMISSION = 294,
        
        /// <remarks/>
        POW_REP_RECOMMISSIONJS = 295,
        
        /// <remarks/>
        POW_REP_RECOMMISSIONBTYPE = 296,
        
        /// <remarks/>
        POW_REP_RECOMMISSIONPTYPE = 297,
        
        /// <remarks/>
        POW_REP_COMMISSION = 298,
        
        /// <remarks/>
        POW_REP_COMMISSIONJS = 299,
        
        /// <remarks/>
        POW_REP_COMMISSIONBTYPE = 300,
        
        /// <remarks/>
        POW_REP_COMMISSIONPTYPE = 301,
        
        /// <remarks/>
        POW_REP_LENDPTYPE = 302,
        
        /// <remarks/>
        POW_REP_BORROWPTYPE = 303,
        
        /// <remarks/>
        POW_REP_LENDVCHSTAT = 304,
        
        /// <remarks/>
        POW_REP_LANDBACKVCHSTAT = 305,
        
        /// <remarks/>
        POW_REP_LENDSALEVCHSTAT = 306,
        
        /// <remarks/>
        POW_REP_BORROWVCHSTAT = 307,
        
        /// <remarks/>
        POW_REP_BORROWBACKVCHSTAT = 308,
        
        /// <remarks/>
        POW_REP_BORROWBUYVCHSTAT = 309,
        
        /// <remarks/>
        POW_REP_PTYPECHANGETABLE = 310,
        
        /// <remarks/>
        POW_REP_PTYPECHANGEDAY = 311,
        
        /// <remarks/>
        POW_REP_BBUYDETAILSUM = 312,
        
        /// <remarks/>
        POW_REP_BSALEDETAILSUM = 313,
        
        /// <remarks/>
        POW_REP_DETAILBOOK = 314,
        
        /// <remarks/>
        POW_REP_MONTHCOMPARE = 315,
        
        /// <remarks/>
        POW_REP_GRAPHANALY = 316,
        
        /// <remarks/>
        POW_REP_RETAILWORK = 331,
        
        /// <remarks/>
        POW_REP_RETAILQRY = 332,
        
        /// <remarks/>
        POW_REP_RETAILPTYPE = 333,
        
        /// <remarks/>
        POW_REP_EXPIREDAP = 334,
        
        /// <remarks/>
        POW_REP_COMPSALE = 335,
        
        /// <remarks/>
        POW_REP_COMBSALE = 336,
        
        /// <remarks/>
        POW_REP_YEARPROFIT = 337,
        
        /// <remarks/>
        POW_REP_YEARASSET = 338,
        
        /// <remarks/>
        POW_REP_COMStockQuery = 339,
        
        /// <remarks/>
        POW_REP_COMDRINGQuery = 340,
        
        /// <remarks/>
        POW_REP_COMFinQuery = 341,
        
        /// <remarks/>
        POW_REP_BuyQueryYH = 342,
        
        /// <remarks/>
        POW_REP_OneBuyAnaly = 343,
        
        /// <remarks/>
        POW_REP_BuyOrder_Ptype = 344,
        
        /// <remarks/>
        POW_REP_BuyOrder_Rtype = 345,
        
        /// <remarks/>
        POW_REP_BuyOrder_Btype = 346,
        
        /// <remarks/>
        POW_REP_BuyOrder_Dtype = 347,
        
        /// <remarks/>
        POW_REP_BuyOrder_Etype = 348,
        
        /// <remarks/>
        POW_REP_BuyOrder_Ktype = 349,
        
        /// <remarks/>
        BASE_OTH = 350,
        
        /// <remarks/>
        POW_OTH_PTYPE = 351,
        
        /// <remarks/>
        POW_OTH_BTYPE = 352,
        
        /// <remarks/>
        POW_OTH_ETYPE = 353,
        
        /// <remarks/>
        POW_OTH_KTYPE = 354,
        
        /// <remarks/>
        POW_OTH_DTYPE = 355,
        
        /// <remarks/>
        POW_OTH_RTYPE = 356,
        
        /// <remarks/>
        POW_OTH_EXPENSE = 357,
        
        /// <remarks/>
        POW_OTH_INCOME = 358,
        
        /// <remarks/>
        POW_OTH_FIXED = 359,
        
        /// <remarks/>
        POW_OTH_BANK = 360,
        
        /// <remarks/>
        POW_OTH_ACCOUNT = 361,
        
        /// <remarks/>
        POW_OTH_INIGOODSSTOCKS = 362,
        
        /// <remarks/>
        POW_OTH_INIARAP = 363,
        
        /// <remarks/>
        POW_OTH_INIFIXED = 364,
        
        /// <remarks/>
        POW_OTH_INICASHBANK = 365,
        
        /// <remarks/>
        POW_OTH_INIACCOUNT = 366,
        
        /// <remarks/>
        POW_OTH_INILEND = 367,
        
        /// <remarks/>
        POW_OTH_INIBORROW = 368,
        
        /// <remarks/>
        POW_OTH_INICOMMISSION = 369,
        
        /// <remarks/>
        POW_OTH_INIRECOMMISSION = 370,
        
        /// <remarks/>
        POW_OTH_INIASSETTABLE = 371,
        
        /// <remarks/>
        POW_OTH_RUNBOOK = 372,
        
        /// <remarks/>
        POW_OTH_PRICEMANAGE = 373,
        
        /// <remarks/>
        POW_OTH_PRICEDISTRACE = 374,
        
        /// <remarks/>
        POW_OTH_PRODUCETEMPLET = 375,
        
        /// <remarks/>
        POW_OTH_VIPSENDCARD = 376,
        
        /// <remarks/>
        POW_OTH_VIPCAR = 377,
        
        /// <remarks/>
        POW_OTH_VIPTYPE = 378,
        
        /// <remarks/>
        POW_OTH_VIPAUTODIS = 379,
        
        /// <remarks/>
        POW_OTH_VIPSALEQUERY = 380,
        
        /// <remarks/>
        POW_OTH_VIPINTEGAL = 381,
        
        /// <remarks/>
        POW_OTH_OUTACCOUNTTYPE = 382,
        
        /// <remarks/>
        POW_OTH_OUTACCOUNTSTOCK = 383,
        
        /// <remarks/>
        POW_OTH_VCHNUMBER = 384,
        
        /// <remarks/>
        POW_OTH_VCHPOW = 385,
        
        /// <remarks/>
        POW_OTH_VCHDISPLAY = 386,
        
        /// <remarks/>
        POW_OTH_PTYPEMULTICODE = 387,
        
        /// <remarks/>
        POW_OTH_BARCODEPRINT = 388,
        
        /// <remarks/>
        POW_OTH_RUNWARN = 389,
        
        /// <remarks/>
        POW_OTH_DBBACKUP = 390,
        
        /// <remarks/>
        POW_OTH_DBRESTORE = 391,
        
        /// <remarks/>
        POW_OTH_YEARSETT = 392,
        
        /// <remarks/>
        POW_OTH_MONTHSETT = 393,
        
        /// <remarks/>
        POW_OTH_MONTHINFO = 394,
        
        /// <remarks/>
        POW_OTH_ACCOUNTDBOUT = 395,
        
        /// <remarks/>
        POW_OTH_MENBASEOUT = 396,
        
        /// <remarks/>
        POW_OTH_MENBASEIN = 397,
        
        /// <remarks/>
        POW_OTH_MENDBSETT = 398,
        
        /// <remarks/>
        POW_OTH_MENDBIN = 399,
        
        /// <remarks/>
        POW_OTH_CHECKIN = 400,
        
        /// <remarks/>
        POW_OTH_RETAILSETT = 401,
        
        /// <remarks/>
        POW_OTH_RETAILCONFIG = 402,
        
        /// <remarks/>
        POW_OTH_COSTDISPLAY = 403,
        
        /// <remarks/>
        POW_OTH_VCHRED = 404,
        
        /// <remarks/>
        POW_OTH_SALEPRICE = 405,
        
        /// <remarks/>
        POW_OTH_VCHPATCH = 406,
        
        /// <remarks/>
        POW_OTH_MODOTHERDRAFT = 407,
        
        /// <remarks/>
        POW_OTH_VCHSETTLIST = 408,
        
        /// <remarks/>
        POW_OTH_VCHDRAFTLIST = 409,
        
        /// <remarks/>
        POW_OTH_BOARD = 410,
        
        /// <remarks/>
        POW_OTH_CLIENT = 411,
        
        /// <remarks/>
        POW_OTH_CONTACT = 412,
        
        /// <remarks/>
        POW_OTH_MTYPE = 413,
        
        /// <remarks/>
        POW_OTH_VIPANALY = 414,
        
        /// <remarks/>
        POW_OTH_PROMOMANAGE = 420,
        
        /// <remarks/>
        POW_OTH_PROMOQRY = 421,
        
        /// <remarks/>
        POW_OTH_PROMOSTAT = 422,
        
        /// <remarks/>
        POW_OTH_PROMOSTOP = 423,
        
        /// <remarks/>
        POW_OTH_PROMOAUDIO = 424,
        
        /// <remarks/>
        POW_OTH_PROMO = 425,
        
        /// <remarks/>
        POW_OTH_EXPORTEXCEL = 426,
        
        /// <remarks/>
        POW_OTH_F4 = 427,
        
        /// <remarks/>
        POW_OTH_VIEWOTHERCOURSE = 428,
        
        /// <remarks/>
        POW_OTH_VIEWOTHERDRAFT = 429,
        
        /// <remarks/>
        POW_OTH_PICKUP = 430,
        
        /// <remarks/>
        POW_OTH_PTYPEPICKUP = 431,
        
        /// <remarks/>
        POW_OTH_ETYPEPICKUP = 432,
        
        /// <remarks/>
        POW_OTH_VIPINI = 433,
        
        /// <remarks/>
        POW_OTH_VIPPAY = 434,
        
        /// <remarks/>
        POW_OTH_VIPPAYSTAT = 435,
        
        /// <remarks/>
        POW_OTH_VIPPASS = 436,
        
        /// <remarks/>
        POW_OTH_REDOTHERVCH = 437,
        
        /// <remarks/>
        POW_OTH_YEARINFO = 438,
        
        /// <remarks/>
        POW_OTH_CTYPE = 439,
        
        /// <remarks/>
        POW_OTH_INICOMOTH = 440,
        
        /// <remarks/>
        POW_OTH_DEF = 441,
        
        /// <remarks/>
        POW_OTH_INTEGRALDETAIL = 442,
        
        /// <remarks/>
        POW_OTH_VIPBIR = 443,
        
        /// <remarks/>
        POW_OTH_BASEEXCEL = 444,
        
        /// <remarks/>
        POW_OTH_CASHBOX = 445,
        
        /// <remarks/>
        POW_OTH_ASKPRICEMANAGE = 446,
        
        /// <remarks/>
        POW_OTH_QUOTEPRICEMANAGE = 447,
        
        /// <remarks/>
        POW_OTH_DLYEXCEL = 448,
        
        /// <remarks/>
        POW_OTH_ASKPRICE = 449,
        
        /// <remarks/>
        POW_OTH_QUOTEPRICE = 450,
        
        /// <remarks/>
        POW_OTH_BILLINVOICE_BUY = 451,
        
        /// <remarks/>
        POW_OTH_BILLINVOICE_SALE = 452,
        
        /// <remarks/>
        POW_OTH_BILLINVOICE_VCHBUY = 453,
        
        /// <remarks/>
        POW_OTH_BILLINVOICE_VCHSALE = 454,
        
        /// <remarks/>
        POW_OTH_PRICESET = 455,
        
        /// <remarks/>
        POW_OTH_PRICEMANAGE_Ktype = 456,
        
        /// <remarks/>
        POW_OTH_BILLCONFIG = 457,
        
        /// <remarks/>
        POW_OTH_PRICEINISET = 458,
        
        /// <remarks/>
        POW_OTH_PrintBill = 459,
        
        /// <remarks/>
        POW_OTH_AlterSaleData = 460,
        
        /// <remarks/>
        POW_OTH_POSPRINTDATA = 461,
        
        /// <remarks/>
        POW_OTH_DELOTHERDRAFT = 462,
        
        /// <remarks/>
        POW_OTH_VCHMODDRAFTLIST = 463,
        
        /// <remarks/>
        POW_OTH_VCHDELDRAFTLIST = 464,
        
        /// <remarks/>
        BASE_REP_TWO = 465,
        
        /// <remarks/>
        POW_REP_Get_DType = 466,
        
        /// <remarks/>
        POW_REP_Get_RType = 467,
        
        /// <remarks/>
        POW_REP_SNTRACK = 468,
        
        /// <remarks/>
        POW_REP_BuyWave_Ptype = 469,
        
        /// <remarks/>
        POW_REP_BuyWave_Btype = 470,
        
        /// <remarks/>
        POW_REP_BuyWave_Etype = 471,
        
        /// <remarks/>
        POW_REP_BuyWave_Ktype = 472,
        
        /// <remarks/>
        POW_REP_BuyWave_Dtype = 473,
        
        /// <remarks/>
        POW_REP_BuyWave_Rtype = 474,
        
        /// <remarks/>
        POW_REP_SaleWave_Ptype = 475,
        
        /// <remarks/>
        POW_REP_SaleWave_Btype = 476,
        
        /// <remarks/>
        POW_REP_SaleWave_Etype = 477,
        
        /// <remarks/>
        POW_REP_SaleWave_Dtype = 478,
        
        /// <remarks/>
        POW_REP_SaleWave_Rtype = 479,
        
        /// <remarks/>
        POW_REP_SaleWave_Ktype = 480,
        
        /// <remarks/>
        POW_REP_SNSTOCK = 481,
        
        /// <remarks/>
        POW_REP_ModeSCBill_S = 482,
        
        /// <remarks/>
        POW_REP_ModeSCBill_C = 483,
        
        /// <remarks/>
        POW_REP_BuyOrderDetail_B = 484,
        
        /// <remarks/>
        POW_REP_BuyOrderDetail_S = 485,
        
        /// <remarks/>
        POW_REP_RationQuery = 488,
        
        /// <remarks/>
        POW_REP_RationDetailStat = 489,
        
        /// <remarks/>
        POW_REP_RationManage = 490,
        
        /// <remarks/>
        POW_REP_ApplyGoods = 491,
        
        /// <remarks/>
        POW_REP_BUYORDERDETAIL = 492,
        
        /// <remarks/>
        POW_REP_SALEORDERDETAIL = 493,
        
        /// <remarks/>
        POW_REP_ReBuyOrSale = 495,
        
        /// <remarks/>
        POW_REP_RETAILPTYPESUM = 496,
        
        /// <remarks/>
        POW_REP_RETAILPERIODTIME = 497,
        
        /// <remarks/>
        POW_REP_RETAILKTYPESUM = 498,
        
        /// <remarks/>
        POW_REP_RETAILANALYSE_ALL = 499,
        
        /// <remarks/>
        POW_REP_RETAILANALYSE_RISE = 500,
        
        /// <remarks/>
        POW_REP_STOCKANALYSE_ABC = 502,
        
        /// <remarks/>
        POW_REP_STOCKANALYSE_AGE = 503,
        
        /// <remarks/>
        POW_REP_STOCKANALYSE_JX = 504,
        
        /// <remarks/>
        POW_REP_STOCKANALYSE_DX = 505,
        
        /// <remarks/>
        POW_REP_STOCKANALYSE_DX_SKU = 506,
        
        /// <remarks/>
        POW_REP_StockAnalyse_Period = 507,
        
        /// <remarks/>
        POW_REP_CashRunKm = 508,
        
        /// <remarks/>
        POW_REP_CashPrepare = 510,
        
        /// <remarks/>
        POW_REP_CashRun = 511,
        
        /// <remarks/>
        POW_REP_PtypeStat = 512,
        
        /// <remarks/>
        POW_REP_Ptype_Fin = 513,
        
        /// <remarks/>
        POW_REP_ISOrderSelect = 515,
        
        /// <remarks/>
        POW_REP_OrdeStatistics = 516,
        
        /// <remarks/>
        POW_REP_SuitSalesOrdeBOM = 517,
        
        /// <remarks/>
        POW_REP_CommoditySales = 518,
        
        /// <remarks/>
        POW_REP_CommoditySalesList = 519,
        
        /// <remarks/>
        POW_REP_PStutasCount = 520,
        
        /// <remarks/>
        POW_REP_ItemStockQty = 522,
        
        /// <remarks/>
        POW_REP_BuyOrder_PPtype = 523,
        
        /// <remarks/>
        POW_REP_ReportBossInfo = 524,
        
        /// <remarks/>
        POW_REP_SaleOrderProduction = 525,
        
        /// <remarks/>
        POW_REP_BomPtypeCollect = 526,
        
        /// <remarks/>
        POW_REP_M_TfrmMenPayQuery = 527,
        
        /// <remarks/>
        POW_REP_M_TfrmMDRetailAnaly = 528,
        
        /// <remarks/>
        POW_REP_M_TfrmMDSaleStatistic = 529,
        
        /// <remarks/>
        POW_REP_M_TfrmMenPayDetailQuery = 530,
        
        /// <remarks/>
        POW_REP_BtypeBuyAndSaleAnalysis = 531,
        
        /// <remarks/>
        POW_REP_PtypeStockoutAnalysis = 532,
        
        /// <remarks/>
        POW_REP_BorrowAndOwePtypeCollet = 533,
        
        /// <remarks/>
        POW_REP_BtypeYSMonthAnalysis = 534,
        
        /// <remarks/>
        POW_REP_BtypeSaleSKStatistics = 535,
        
        /// <remarks/>
        POW_REP_AccordPtypeBalance = 536,
        
        /// <remarks/>
        POW_REP_FranchiserSaleStatistic = 537,
        
        /// <remarks/>
        POW_REP_FranchiserkuCunList = 538,
        
        /// <remarks/>
        POW_REP_FranchiserApplyList = 539,
        
        /// <remarks/>
        POW_REP_FranchiserManage = 540,
        
        /// <remarks/>
        POW_REP_JMDRationQuery = 541,
        
        /// <remarks/>
        POW_REP_JMDRationDetailStat = 542,
        
        /// <remarks/>
        Pow_REP_VipProjQry = 543,
        
        /// <remarks/>
        POW_REP_IXNEDORQry = 546,
        
        /// <remarks/>
        POW_REP_BtypeRetailQuery = 548,
        
        /// <remarks/>
        POW_REP_StockLocationQuery = 549,
        
        /// <remarks/>
        POW_REP_OneStockLocation = 550,
        
        /// <remarks/>
        POW_REP_StockLocationDist = 551,
        
        /// <remarks/>
        BASE_OTH_TWO = 700,
        
        /// <remarks/>
        POW_OTH_THEPROMOMANAGE = 701,
        
        /// <remarks/>
        POW_OTH_POSGIFTPROMO = 702,
        
        /// <remarks/>
        POW_OTH_POSCOMPROMO = 703,
        
        /// <remarks/>
        POW_OTH_CHECKINFO = 704,
        
        /// <remarks/>
        POW_OTH_BomBill = 705,
        
        /// <remarks/>
        POW_OTH_Ptype_Det = 706,
        
        /// <remarks/>
        POW_OTH_EduceExcelVip = 707,
        
        /// <remarks/>
        POW_OTH_CATYPE = 708,
        
        /// <remarks/>
        POW_OTH_POSGIFTPROMOSTOP = 709,
        
        /// <remarks/>
        POW_OTH_POSGIFTPROMOAUDIO = 710,
        
        /// <remarks/>
        POW_OTH_POSCOMPROMOSTOP = 711,
        
        /// <remarks/>
        POW_OTH_POSCOMPROMOAUDIO = 712,
        
        /// <remarks/>
        POW_OTH_DZTNew = 713,
        
        /// <remarks/>
        POW_OTH_DZTRegest = 714,
        
        /// <remarks/>
        POW_OTH_DZTBinding = 715,
        
        /// <remarks/>
        POW_OTH_DZTPassWord = 716,
        
        /// <remarks/>
        POW_OTH_DZTLogin = 717,
        
        /// <remarks/>
        POW_OTH_DZTPtypeSync = 718,
        
        /// <remarks/>
        POW_OTH_DZTKtypeSync = 719,
        
        /// <remarks/>
        POW_OTH_DZTEtypeSync = 720,
        
        /// <remarks/>
        POW_OTH_DZTDownExpress = 721,
        
        /// <remarks/>
        POW_OTH_DZTConfigPtypeCode = 722,
        
        /// <remarks/>
        POW_OTH_DZTConfigPtypeqQty = 723,
        
        /// <remarks/>
        POW_OTH_UPDATEFINANCE = 724,
        
        /// <remarks/>
        POW_OTH_IMPORTOUT = 725,
        
        /// <remarks/>
        POW_OTH_CommoditySales = 726,
        
        /// <remarks/>
        POW_OTH_NoControlStocks = 727,
        
        /// <remarks/>
        POW_OTH_VIPUPDATE = 728,
        
        /// <remarks/>
        POW_OTH_UserPriceLimit = 729,
        
        /// <remarks/>
        POW_OTH_VCHHEADERCUSTOMCONFIG = 730,
        
        /// <remarks/>
        POW_OTH_ZCTYPE = 731,
        
        /// <remarks/>
        POW_OTH_DistCenter = 732,
        
        /// <remarks/>
        POW_OTH_QueryBillDist = 733,
        
        /// <remarks/>
        POW_OTH_BaseListLX = 734,
        
        /// <remarks/>
        POW_OTH_StockPtypeCheckPY = 735,
        
        /// <remarks/>
        POW_OTH_IniPhysicalStock = 736,
        
        /// <remarks/>
        POW_FINANCE_SXTYPE = 737,
        
        /// <remarks/>
        POW_OTH_BaseListFD = 738,
        
        /// <remarks/>
        POW_OTH_BaseListFDC = 739,
        
        /// <remarks/>
        POW_OTH_BaseListFDU = 740,
        
        /// <remarks/>
        POW_OTH_FixedAssetsList = 741,
        
        /// <remarks/>
        POW_OTH_FixedAssetsList1 = 742,
        
        /// <remarks/>
        POW_OTH_FixedMinus = 743,
        
        /// <remarks/>
        POW_OTH_FixedAssetsList3 = 744,
        
        /// <remarks/>
        POW_OTH_FixedAssetsList4 = 745,
        
        /// <remarks/>
        POW_OTH_FixedWorkload = 746,
        
        /// <remarks/>
        POW_OTH_FixedDepreciation1 = 747,
        
        /// <remarks/>
        POW_OTH_FixedDepreciation2 = 748,
        
        /// <remarks/>
        POW_OTH_VchArtotal = 749,
        
        /// <remarks/>
        POW_OTH_QueryBillDistPrice = 750,
        
        /// <remarks/>
        POW_REP_PhysicalRemaining = 751,
        
        /// <remarks/>
        POW_REP_PhysicalDistUnit = 752,
        
        /// <remarks/>
        POW_REP_PhysicalDetailed = 753,
        
        /// <remarks/>
        POW_REP_StockBillMange = 754,
        
        /// <remarks/>
        POW_REP_PhysicalCompare = 755,
        
        /// <remarks/>
        POW_REP_CheckQuery = 756,
        
        /// <remarks/>
        POW_REP_FixedAssetsList2 = 757,
        
        /// <remarks/>
        POW_REP_FixedDepreciation3 = 758,
        
        /// <remarks/>
        POW_REP_FixedWorkload = 759,
        
        /// <remarks/>
        POW_REP_ProductionPlane = 760,
        
        /// <remarks/>
        POW_OTH_VCHSETTLIST_Mod = 761,
        
        /// <remarks/>
        POW_REP_BtypeGetProfit = 762,
        
        /// <remarks/>
        POW_REP_BtypeReturnProfit = 763,
        
        /// <remarks/>
        POW_OTH_QueryBillDist_Del = 764,
        
        /// <remarks/>
        POW_REP_StockBillMange_Mod = 765,
        
        /// <remarks/>
        POW_REP_StockBillMange_Del = 766,
        
        /// <remarks/>
        POW_OTH_ORDERATYPEMOD = 767,
        
        /// <remarks/>
        POW_OTH_FixedAssets = 768,
        
        /// <remarks/>
        POW_OTH_VipGiftManage = 769,
        
        /// <remarks/>
        POW_OTH_KWTYPE = 770,
        
        /// <remarks/>
        POW_OTH_SalePeriodGroup = 771,
        
        /// <remarks/>
        POW_OTH_SalePlan_P = 772,
        
        /// <remarks/>
        POW_OTH_SalePlan_B = 773,
        
        /// <remarks/>
        POW_OTH_SalePlan_R = 774,
        
        /// <remarks/>
        POW_OTH_SalePlan_D = 775,
        
        /// <remarks/>
        POW_OTH_SalePlan_E = 776,
        
        /// <remarks/>
        POW_OTH_GetProfitManage = 777,
        
        /// <remarks/>
        POW_OTH_ReturnProfitManage = 778,
        
        /// <remarks/>
        POW_OTH_ResultAllocation = 779,
        
        /// <remarks/>
        POW_OTH_MRPOperationList = 780,
        
        /// <remarks/>
        POW_OTH_WxSeting = 781,
        
        /// <remarks/>
        POW_OTH_WxAccountStatement = 782,
        
        /// <remarks/>
        POW_OTH_PPTYPE = 783,
        
        /// <remarks/>
        POW_OTH_DZTSETConfig = 784,
        
        /// <remarks/>
        POW_OTH_DZTDOWNORDER = 785,
        
        /// <remarks/>
        POW_OTH_DZTDOWNYF = 786,
        
        /// <remarks/>
        POW_OTH_DZTBUY = 787,
        
        /// <remarks/>
        POW_OTH_ABOYTDZT = 788,
        
        /// <remarks/>
        POW_OTH_WaitForPriceAudit_ALL = 789,
        
        /// <remarks/>
        POW_OTH_WaitForPriceAudit_Audit = 790,
        
        /// <remarks/>
        POW_OTH_WaitForPriceAudit_History = 791,
        
        /// <remarks/>
        POW_OTH_WaitForPriceAudit_Detail = 792,
        
        /// <remarks/>
        POW_OTH_VipGiftUse = 793,
        
        /// <remarks/>
        POW_OTH_VipCardPayManger = 794,
        
        /// <remarks/>
        POW_OTH_SALEORDERPRICE = 795,
        
        /// <remarks/>
        POW_OTH_SALEORDERPRICEDIS = 796,
        
        /// <remarks/>
        POW_OTH_DD_DDMESSAGE = 798,
        
        /// <remarks/>
        POW_OTH_DD_MESSAGESET = 799,
        
        /// <remarks/>
        POW_OTH_DD_MESSAGEQUERY = 800,
        
        /// <remarks/>
        POW_REP_SalePlanFinish_P = 801,
        
        /// <remarks/>
        POW_REP_SalePlanFinish_B = 802,
        
        /// <remarks/>
        POW_REP_SalePlanFinish_R = 803,
        
        /// <remarks/>
        POW_REP_SalePlanFinish_D = 804,
        
        /// <remarks/>
        POW_REP_SalePlanFinish_E = 805,
        
        /// <remarks/>
        POW_OTH_PhysicalDetail = 808,
        
        /// <remarks/>
        POW_OTH_PhysicalStockInOut = 809,
        
        /// <remarks/>
        POW_OTH_POSFULLPROMO = 810,
        
        /// <remarks/>
        POW_OTH_POSFULLPROMOAUDIO = 811,
        
        /// <remarks/>
        POW_OTH_POSFULLPROMOSTOP = 812,
        
        /// <remarks/>
        POW_OTH_VCHSETTLIST_DEL = 813,
        
        /// <remarks/>
        POW_OTH_QueryBillDist_Mod = 814,
        
        /// <remarks/>
        POW_OTH_VipGiftDetail = 815,
        
        /// <remarks/>
        POW_OTH_AliSeting = 817,
        
        /// <remarks/>
        POW_OTH_GetProfitStop = 818,
        
        /// <remarks/>
        POW_OTH_ReturnProfitStop = 819,
        
        /// <remarks/>
        POW_OTH_WxPublicBinding = 820,
        
        /// <remarks/>
        POW_OTH_WxCardSetting = 821,
        
        /// <remarks/>
        POW_OTH_WxMessageSet = 822,
        
        /// <remarks/>
        POW_OTH_SMSApi = 823,
        
        /// <remarks/>
        POW_OTH_MENPAYBILL = 824,
        
        /// <remarks/>
        POW_OTH_SMSSend = 825,
        
        /// <remarks/>
        POW_OTH_SMSTemplateSet = 826,
        
        /// <remarks/>
        POW_OTH_SMSSendHistory = 827,
        
        /// <remarks/>
        POW_OTH_ORBIND = 828,
        
        /// <remarks/>
        POW_OTH_ORPtyp = 829,
        
        /// <remarks/>
        POW_OTH_ORStock = 830,
        
        /// <remarks/>
        POW_OTH_ORAtype = 831,
        
        /// <remarks/>
        POW_OTH_OREmployee = 832,
        
        /// <remarks/>
        POW_OTH_OROperator = 833,
        
        /// <remarks/>
        POW_OTH_ORStcokQuery = 834,
        
        /// <remarks/>
        POW_OTH_ORYWCL = 835,
        
        /// <remarks/>
        POW_OTH_ORShopConfig = 836,
        
        /// <remarks/>
        POW_OTH_ORBillDown = 837,
        
        /// <remarks/>
        POW_OTH_ORDepartMent = 838,
        
        /// <remarks/>
        POW_OTH_IMPORTBARCODE = 839,
        
        /// <remarks/>
        POW_OTH_POSPostpone = 840,
        
        /// <remarks/>
        POW_OTH_FranchiserPtype = 841,
        
        /// <remarks/>
        Pow_OTH_VipProjStore = 842,
        
        /// <remarks/>
        Pow_OTH_VipProjUse = 843,
        
        /// <remarks/>
        POW_OTH_LableAutoPrintSet = 844,
        
        /// <remarks/>
        POW_OTH_SALETOTALDISPLAY = 846,
        
        /// <remarks/>
        POW_OTH_BaseXJ = 847,
        
        /// <remarks/>
        POW_OTH_IXNEDORList = 848,
        
        /// <remarks/>
        POW_OTH_IXNEDORQry = 849,
        
        /// <remarks/>
        POW_OTH_SLTYPE = 852,
        
        /// <remarks/>
        POW_OTH_SALEORDER_DEL = 853,
        
        /// <remarks/>
        POW_OTH_RETAIL_PRICE_MOD = 854,
        
        /// <remarks/>
        POW_OTH_RETAIL_ONEDIS_MOD = 855,
        
        /// <remarks/>
        POW_OTH_RETAIL_PTYPE_DEL = 856,
        
        /// <remarks/>
        POW_OTH_RETAIL_HANGORGETBILL = 857,
        
        /// <remarks/>
        POW_OTH_RETAIL_PRESENT = 858,
        
        /// <remarks/>
        POW_OTH_RETAIL_ETYPE_MOD = 859,
        
        /// <remarks/>
        POW_OTH_RETAIL_UNIT_MOD = 860,
        
        /// <remarks/>
        POW_OTH_RETAIL_BTYPE_MOD = 861,
        
        /// <remarks/>
        POW_OTH_RETAIL_KTYPE_MOD = 862,
        
        /// <remarks/>
        POW_OTH_RETAIL_BACK = 863,
        
        /// <remarks/>
        POW_OTH_RETAIL_VIPPROJSTORE = 866,
        
        /// <remarks/>
        POW_OTH_RETAIL_VIPPROJUSE = 867,
        
        /// <remarks/>
        POW_OTH_RETAIL_TRADEQUERY = 868,
        
        /// <remarks/>
        POW_OTH_RETAIL_STOCKQUERY = 869,
        
        /// <remarks/>
        POW_OTH_RETAIL_VIPQUERY = 870,
        
        /// <remarks/>
        POW_OTH_RETAIL_VIPSENDCARD = 871,
        
        /// <remarks/>
        POW_OTH_RETAIL_VIPPAY = 872,
        
        /// <remarks/>
        POW_OTH_RETAIL_VIPDEALINTEGRAL = 873,
        
        /// <remarks/>
        POW_OTH_RETAIL_VIPINTEGRALPTYPE = 874,
        
        /// <remarks/>
        POW_OTH_RETAIL_BILLQUERY = 875,
        
        /// <remarks/>
        POW_OTH_RETAIL_REPRINT = 876,
        
        /// <remarks/>
        POW_OTH_RETAIL_VIPCONSUMESDETAIL = 877,
        
        /// <remarks/>
        POW_OTH_RETAIL_LIUSHUIQUERY = 878,
        
        /// <remarks/>
        POW_OTH_RETAIL_CASHIERDAYREPORT = 879,
        
        /// <remarks/>
        POW_OTH_VALIDDATE = 890,
        
        /// <remarks/>
        POW_OTH_GRAPHICREPORT = 891,
        
        /// <remarks/>
        POW_OTH_ChangeStokLocation = 892,
        
        /// <remarks/>
        POW_OTH_MENREGISTER = 893,
        
        /// <remarks/>
        POW_OTH_SALEPRICEDIS = 894,
        
        /// <remarks/>
        BASE_FINANCE = 1400,
        
        /// <remarks/>
        POW_FINANCE_FTYPE = 1401,
        
        /// <remarks/>
        POW_FINANCE_Per = 1402,
        
        /// <remarks/>
        POW_FINANCE_STYPE = 1403,
        
        /// <remarks/>
        POW_FINANCE_FMTYPE = 1404,
        
        /// <remarks/>
        POW_FINANCE_Relate = 1405,
        
        /// <remarks/>
        POW_FINANCE_6 = 1406,
        
        /// <remarks/>
        POW_FINANCE_Config = 1407,
        
        /// <remarks/>
        POW_FINANCE_Ini = 1408,
        
        /// <remarks/>
        POW_FINVoucher_WR = 1409,
        
        /// <remarks/>
        POW_FINVoucher_QZ = 1410,
        
        /// <remarks/>
        POW_FINVoucher_CH = 1411,
        
        /// <remarks/>
        POW_FINANCE_JZ = 1412,
        
        /// <remarks/>
        POW_FINANCE_DR = 1413,
        
        /// <remarks/>
        POW_FINANCE_Ser = 1414,
        
        /// <remarks/>
        POW_FINTradProLAcc = 1415,
        
        /// <remarks/>
        POW_FINACMonthEnd = 1416,
        
        /// <remarks/>
        POW_FINANCE_Collect = 1417,
        
        /// <remarks/>
        POW_FINANCE_Balance = 1418,
        
        /// <remarks/>
        POW_FINANCE_Ledger = 1419,
        
        /// <remarks/>
        POW_FINANCE_19 = 1420,
        
        /// <remarks/>
        POW_FINANCE_20 = 1421,
        
        /// <remarks/>
        POW_FINANCE_21 = 1422,
        
        /// <remarks/>
        POW_FINANCE_22 = 1423,
        
        /// <remarks/>
        POW_FINANCE_23 = 1424,
        
        /// <remarks/>
        POW_FINANCE_24 = 1425,
        
        /// <remarks/>
        POW_FINANCE_25 = 1426,
        
        /// <remarks/>
        POW_FINANCE_26 = 1427,
        
        /// <remarks/>
        POW_FINANCE_27 = 1428,
        
        /// <remarks/>
        POW_FINANCE_28 = 1429,
        
        /// <remarks/>
        POW_FINANCE_29 = 1430,
        
        /// <remarks/>
        POW_FINANCE_CashRunKm = 1431,
        
        /// <remarks/>
        POW_FINANCE_CashPrepare = 1432,
        
        /// <remarks/>
        POW_FINANCE_CashRun = 1433,
        
        /// <remarks/>
        POW_FINANCE_33 = 1434,
        
        /// <remarks/>
        POW_FINANCE_ZCLR = 1435,
        
        /// <remarks/>
        POW_FINANCE_ZCFZ = 1436,
        
        /// <remarks/>
        POW_FINANCE_PZZL = 1437,
        
        /// <remarks/>
        POW_FINANCE_Red = 1438,
        
        /// <remarks/>
        POW_FINANCE_DEL = 1439,
        
        /// <remarks/>
        POW_FINANCE_SETERR = 1440,
        
        /// <remarks/>
        POW_FINANCE_OTHMOD = 1441,
        
        /// <remarks/>
        POW_FINANCE_UNJZ = 1442,
        
        /// <remarks/>
        POW_FINANCE_BARBARISMBILL = 1443,
        
        /// <remarks/>
        POW_FINANCE_YearDec = 1444,
        
        /// <remarks/>
        POW_FINANCE_FtypeDayReport = 1445,
        
        /// <remarks/>
        POW_FINANCE_FtypeCashReport = 1446,
        
        /// <remarks/>
        POW_FINANCE_FtypeBankReport = 1447,
        /// <summary>
        /// Shares the value 1 with POW_OTH_VIEW, POW_FINANCE_VIEW, POW_VCH_VIEW and POW_REP_VIEW
        /// above, and with 查看, Query, QueryData and LookReport below, nine names in all. Only the
        /// integer is kept at run time, so OperatorLimit.opeView == OperatorLimit.POW_REP_VIEW is
        /// true, and no code can tell which name produced a value. ToString or Enum.GetName on 1
        /// returns one of the nine names, and which one is not specified. Text output may therefore
        /// show a different name from the one written in source.
        /// </summary>
        opeView = 1,
        /// <summary>
        /// Value 2 is held by six names: POW_REP_PRINT, POW_OTH_ADD, POW_VCH_FILL,
        /// POW_FINANCE_EXEC, this member and New. A comparison against opeAdd therefore also
        /// succeeds for a value that was set as POW_REP_PRINT, because
        /// (int)OperatorLimit.POW_REP_PRINT is 2 as well. Changing this number alone would split it
        /// from those aliases, and they would then compare as different values.
        /// </summary>
        opeAdd = 2,
        /// <summary>
        /// The type has no [Flags] attribute, and its low codes are plain ordinals, not bits, so
        /// they cannot be combined and then split again. For example, opeView | opeAdd is 1 | 2 =
        /// 3, which is exactly opeMod. It is also Modify, 修改, POW_OTH_MOD, POW_FINANCE_PRINT and
        /// POW_VCH_SETT. A stored 3 never shows whether it came from one member or from an OR of
        /// two, and ToString prints a single member name rather than a comma-separated list.
        /// </summary>
        opeMod = 3,
        /// <summary>
        /// Value 4 is shared only with POW_VCH_PRINT and POW_OTH_PRINT. The other print-named
        /// members sit elsewhere: POW_REP_PRINT at 2 and POW_FINANCE_PRINT at 3. A name ending in
        /// _PRINT therefore does not imply equality with opePrint. Within the run 1 to 4, numeric
        /// order holds as opeView &lt; opeAdd &lt; opeMod &lt; opePrint, and relational operators
        /// on the enum compare these integers directly.
        /// </summary>
        opePrint = 4,
        /// <summary>
        /// C# accepts identifiers made of Unicode letters, so this name compiles and is referenced
        /// by typing those exact characters. It is one more alias of 1, equal to opeView and Query.
        /// Enum.Parse(typeof(OperatorLimit), "查看") returns 1. The lookup matches the exact text, so
        /// a string that looks alike but uses different code points throws ArgumentException
        /// instead.
        /// </summary>
        查看 = 1,
        /// <summary>
        /// SystemVersion also declares a member named Query with the value 1. The two are separate
        /// types, so code must qualify the name. Comparing OperatorLimit.Query with
        /// SystemVersion.Query needs a cast to int on both sides, and then they are equal. No
        /// implicit conversion exists between the two enums, so a value of one cannot be passed
        /// where the other is expected without a cast.
        /// </summary>
        Query = 1,
        /// <summary>
        /// Because nine names share 1, a switch over OperatorLimit may carry a case label for only
        /// one of them. Writing case QueryData and case opeView in the same switch is a
        /// duplicate-label compile error. The same holds for the six names at 2, the six at 3 and
        /// the three at 4, so one label in such a switch handles every alias of its value.
        /// </summary>
        QueryData = 1,
        /// <summary>
        /// Enum.GetNames lists every member name, aliases included, so it returns more entries than
        /// there are distinct values. A list built from names shows LookReport separately from
        /// opeView, even though choosing either yields the same stored 1. Converting that 1 back
        /// through Enum.GetName may then show a name other than the one chosen.
        /// </summary>
        LookReport = 1,
        /// <summary>
        /// Identifiers are case-sensitive, so New does not clash with the new keyword.
        /// Enum.Parse(typeof(OperatorLimit), "new") throws, while the overload with ignoreCase set
        /// to true matches New and returns 2. That is the same value as opeAdd and POW_OTH_ADD.
        /// </summary>
        New = 2,
        /// <summary>
        /// Modify sits at 3 together with opeMod and 修改, but also with POW_FINANCE_PRINT and
        /// POW_VCH_SETT, so a value set as Modify compares equal to a print-named member. Storing
        /// the member as its integer keeps 3 exactly. Storing it by name after ToString may write
        /// any of the six names, all of which parse back to the same 3.
        /// </summary>
        Modify = 3,
        /// <summary>
        /// Enum.IsDefined(typeof(OperatorLimit), 3) and Enum.IsDefined(typeof(OperatorLimit), "修改")
        /// are both true. IsDefined only confirms that some member holds a value or that a name
        /// exists; it says nothing about which alias was meant. This member closes the run of low
        /// aliases, and the values from the next member on continue past the 1400 run.
        /// </summary>
        修改 = 3,
        /// <summary>
        /// Enable starts the run 1448 to 1455, which continues directly after
        /// POW_FINANCE_FtypeBankReport at 1447. Unlike the names just above, this run reuses no
        /// earlier number. The compiler accepts two members with the same value without a warning.
        /// A new member added to the 1400 run at 1448 or above would therefore quietly become an
        /// alias of one of these eight instead of a new code.
        /// </summary>
        Enable = 1448,
        /// <summary>
        /// Enum.Parse also accepts a numeric string, so parsing "1449" yields ReadOnly. Parsing a
        /// number with no member, such as "9999", still succeeds and returns an unnamed value. Text
        /// input therefore needs an Enum.IsDefined check afterward wherever only declared codes are
        /// acceptable.
        /// </summary>
        ReadOnly = 1449,
        /// <summary>
        /// Casting an int to OperatorLimit never fails, whatever the number. (OperatorLimit)1456,
        /// one past the highest member, is a valid value of the type with no name, and its ToString
        /// returns "1456". The same happens for numbers that fall in the gaps between declared
        /// codes, such as 222.
        /// </summary>
        ColumnToExcel = 1450,
        /// <summary>
        /// The underlying type is int, so every code here fits, but narrowing to a smaller type
        /// loses data above 255. In an unchecked context, (byte)OperatorLimit.Money is 1451 - 5 ×
        /// 256 = 171. In a checked context the same cast throws OverflowException. Values stored or
        /// sent as int keep every code intact.
        /// </summary>
        Money = 1451,
        /// <summary>
        /// Enum.GetValues returns the values sorted by unsigned magnitude, not in declaration
        /// order. Assess and the rest of this final run therefore come out after every finance
        /// code. Aliases declared in this same tail, such as opeView and New, sort with the values
        /// 1 to 4 at the front.
        /// </summary>
        Assess = 1452,
        /// <summary>
        /// Unlike 查看 and 修改, which alias English names at 1 and 3, this name has its own value,
        /// 1453, one above Assess at 1452. A non-ASCII name in this block does not by itself mean
        /// it duplicates a neighbor; only the number decides.
        /// </summary>
        审核 = 1453,
        /// <summary>
        /// Any text form of this member contains non-ASCII characters, whether it comes from
        /// ToString, Enum.GetName or a serializer that writes enum names. Files, columns or wire
        /// formats that hold member names must keep Unicode intact for this name to parse back to
        /// 1454.
        /// </summary>
        报表分发 = 1454,
        /// <summary>
        /// At 1455 this is the largest value in the enum, so Enum.GetValues lists it last, and a
        /// check against the highest defined code uses this number. The comma after it is legal C#
        /// and lets another member be appended without editing this line. An appended member
        /// without an explicit value would take 1456.
        /// </summary>
        MenuOptions_NewModelMenu = 1455,
    }
    
    /// <remarks/>
    public enum PtypeType {
        
        /// <remarks/>
        GoodsType,
        
        /// <remarks/>
        ServeType,
    }
    
    /// <remarks/>
    public enum RoyaltySchemeStatus {
        
        /// <remarks/>
        All,
        
        /// <remarks/>
        Ptype,
        
        /// <remarks/>
        Etype,
        
        /// <remarks/>
        Stype,
    }
    
    /// <remarks/>
    public enum SystemVersion {
        
        /// <remarks/>
        Query = 1,
        
        /// <remarks/>
        Formal = 2,
        
        /// <remarks/>
        TryOut = 3,
        
        /// <remarks/>
        Teach = 4,
    }
    
    /// <remarks/>
    public enum TSubjectType {
        
        /// <remarks/>
        stAll,
        
        /// <remarks/>
        stCash,
        
        /// <remarks/>
        stBank,
        
        /// <remarks/>
        stBankroll,
        
        /// <remarks/>
        stExpenses,
        
        /// <remarks/>
        stAsset,
        
        /// <remarks/>
        stLiability,
        
        /// <remarks/>
        stIncome,
        
        /// <remarks/>
        stOutlay,
        
        /// <remarks/>
        stPorfitLoss,
        
        /// <remarks/>
        stAR_ID,
        
        /// <remarks/>
        stAP_ID,
        
        /// <remarks/>
        stOTHER_INCOME_ID,
        
        /// <remarks/>
        stFIXED_ID,
        
        /// <remarks/>
        stWAIT_EXPENSE_ID,
        
        /// <remarks/>
        stBankCashYR,
        
        /// <remarks/>
        stBankCashYP,
        
        /// <remarks/>
        stBankCashYRYP,
        
        /// <remarks/>
        stBankCashVIPSave,
        
        /// <remarks/>
        stBankCashYRVIPSave,
        
        /// <remarks/>
        stBankCashYRYPVIPSave,
        
        /// <remarks/>
        stPtypeIn,
        
        /// <remarks/>
        stPtypeOut,
        
        /// <remarks/>
        stExpenses_PROD,
        
        /// <remarks/>
        stManuAndProd,
        
        /// <remarks/>
        stProfit,
        
        /// <remarks/>
        BORROW_BUY,
        
        /// <remarks/>
        LEND_SALE,
    }
    
    /// <remarks/>
    public enum TraDevVersion {
        
        /// <remarks/>
        Glory,
        
        /// <remarks/>
        Hardware,
        
        /// <remarks/>
        Cloth,
        
        /// <remarks/>
        Computer,
        
        /// <remarks/>
        Taste,
        /// <summary>
        /// Taste receives 4 implicitly, counting Glory 0, Hardware 1, Cloth 2 and Computer 3. The
        /// explicit 5 continues the same sequence, so the enum runs without a gap from 0 to 8.
        /// Removing the initializer here would still give 5, but only while the five members above
        /// stay exactly as they are.
        /// </summary>
        BatchAndRetail = 5,
        /// <summary>
        /// The first five members are numbered by position while these four are fixed, so inserting
        /// a member above Taste moves Taste but not this block. Adding one member after Cloth, for
        /// example, makes Computer 4 and Taste 5, which then silently equals BatchAndRetail. A
        /// second insertion would push Taste to 6 and into this value.
        /// </summary>
        RetailAndPos = 6,
        /// <summary>
        /// default(TraDevVersion) is 0, which is Glory, so an unassigned field of this type reads
        /// as that member. With the values contiguous from 0 to 8, Enum.IsDefined is true for every
        /// integer in that range and false for 9 or any negative number.
        /// </summary>
        RetailAndNotPos = 7,
        /// <summary>
        /// StoreAndPos is the ninth member and holds the highest value, 8. Values persisted as
        /// integers stay valid if these four explicit lines are reordered, because their numbers
        /// are written out. The stored numbers of Glory through Taste change if those five lines
        /// are reordered.
        /// </summary>
        StoreAndPos = 8,
    }
    
    /// <remarks/>
    public enum TreeOrList {
        
        /// <remarks/>
        Tree,
        
        /// <remarks/>
        List,
    }
    
    /// <remarks/>
    public enum TypeMode {
        
        /// <remarks/>
        P,
        
        /// <remarks/>
        B,
        
        /// <remarks/>
        E,
        
        /// <remarks/>
        K,
        
        /// <remarks/>
        R,
        
        /// <remarks/>
        D,
        
        /// <remarks/>
        I,
        
        /// <remarks/>
        S,
        
        /// <remarks/>
        SP,
        
        /// <remarks/>
        SB,
        
        /// <remarks/>
        SE,
        
        /// <remarks/>
        SK,
        
        /// <remarks/>
        SR,
        
        /// <remarks/>
        SD,
        
        /// <remarks/>
        SI,
        
        /// <remarks/>
        KC,
        
        /// <remarks/>
        LOSE,
        
        /// <remarks/>
        GET,
        
        /// <remarks/>
        GIVE,
        
        /// <remarks/>
        GIVEME,
        
        /// <remarks/>
        POT,
        
        /// <remarks/>
        OT,
        
        /// <remarks/>
        PV,
        
        /// <remarks/>
        CPV,
        
        /// <remarks/>
        SPP,
    }
}
