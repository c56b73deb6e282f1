namespace ValtaRia.Common
{
    /// <summary>
    /// Every member is a const, so its value is copied into each assembly that uses it at build
    /// time; changing a number here means rebuilding every project that refers to it. Nothing here
    /// checks that values are unique, so a new identifier must be picked by hand from unused
    /// numbers.
    /// </summary>
    public class SysModeConst
    {
        // -> 生成菜单ID使用
        public const int Base_HH = 200; // 档案菜单
        /// <summary>
        /// The menu bases climb from 9000 and then stand 10000 apart from Base_HH_MyAudit onward.
        /// Screen identifiers elsewhere in this class must stay clear of these bases.
        /// </summary>
        public const int Base_BaisInfo = 9000; // 基础信息菜单
        public const int Base_HH_MyAudit = 10000; // 审核菜单
        public const int Base_CW = 20000;// 财务菜单
        public const int Base_FZ = 30000;// 辅助核算
        public const int Base_QF = 40000; //区分菜单ID
        /// <summary>
        /// The XwLay group identifiers at the end of this class take the numbers directly after
        /// this base, starting at 50001.
        /// </summary>
        public const int XwLay_GroupId = 50000; //组ID，HS用

        #region 系统-桌面使用
        #region 增加页面
        /// <summary>
        /// 基础档案-商品-选择档案select
        /// </summary>
        public const int M_BaseSelectA = 199;
        /// <summary>
        /// 基础档案-客户-选择档案select
        /// </summary>
        public const int M_BaseSelectB1 = 198;
        /// <summary>
        /// 基础档案-供应商-选择档案select
        /// </summary>
        public const int M_BaseSelectB2 = 197;
        /// <summary>
        /// 基础档案-会员-选择档案select
        /// </summary>
        public const int M_BaseSelectB3 = 196;
        /// <summary>
        /// 基础档案-部门-选择档案select
        /// </summary>
        public const int M_BaseSelectD = 195;
        /// <summary>
        /// 基础档案-职员-选择档案select
        /// </summary>
        public const int M_BaseSelectE = 194;
        /// <summary>
        /// 基础档案-类别-选择档案select
        /// </summary>
        public const int M_BaseSelectP1 = 193;
        /// <summary>
        /// 基础档案-品牌-选择档案select
        /// </summary>
        public const int M_BaseSelectP2 = 192;
        /// <summary>
        /// 基础档案-仓库-选择档案select
        /// </summary>
        public const int M_BaseSelectK = 191;
        /// <summary>
        /// 基础档案-地区-选择档案select
        /// </summary>
        public const int M_BaseSelectR = 190;
        /// <summary>
        /// 基础档案-配送-选择档案select
        /// </summary>
        public const int M_BaseSelectM = 189;
        /// <summary>
        /// 序列号-选择档案select
        /// </summary>
        public const int M_BaseSelectZ = 188;
        /// <summary>
        /// 基础档案-客户类型-选择档案select
        /// </summary>
        public const int M_BaseSelectV = 187;

        /// <summary>
        /// 基础档案-本方账户-选择档案select
        /// </summary>
        public const int M_BaseSelectF = 186;
        /// <summary>
        /// These continue the count downward from 199 (199 to 182), so the selection dialogs all
        /// sit below Base_HH at 200.
        /// </summary>
        public const int M_BaseSelectFM = 185;
        public const int M_BaseSelectS = 184;
        public const int M_BaseSelectC = 183;
        public const int M_BaseSelectIS = 182;
        #endregion
        #region 基础档案页--grid
        /// <summary>
        /// 基础档案--商品列表--grid，包括商品档案
        /// </summary>
        public const int M_RetailGrid1 = 159;
        /// <summary>
        /// 基础档案--商品列表--grid，没有商品档案
        /// </summary>
        public const int M_RetailGrid2 = 158;
        #endregion
        #region 商品
        /// <summary>
        /// 报表-进销存统计表-商品
        /// </summary>
        public const int M_BuyStatPtype = 201;
        /// <summary>
        /// 报表-进销存统计表-往来单位
        /// </summary>
        public const int M_BuyStatBtype = 202;
        /// <summary>
        /// 入库价差分析表-商品
        /// </summary>
        public const int M_PriceWaveByIn_Ptype = 203;
        /// <summary>
        /// From here the report identifiers run one by one from 201. 218 is skipped at this point
        /// and used further down by M_BuyPlan_Ptype.
        /// </summary>
        public const int M_PkuCunList_Ptype = 204;
        public const int M_BuyAndBack_Ptype = 205;
        public const int M_BuyAndBack_Btype = 206;
        public const int M_BuyDetail_Ptype = 207;
        public const int M_BuyDetail_Btype = 208;
        public const int M_BuyMakeInvoice = 209;
        public const int M_BuyDly_Ptype = 210;
        public const int M_BuyAndBackDly_Ptype = 211;
        public const int M_BuyAndChangeDly_Ptype = 212;
        public const int M_BuyOrderQueryDly = 213;
        public const int M_BuyOrderDly_Ptype = 214;
        public const int M_BuyOrderDly_Btype = 215;
        public const int M_BuyOrderDly_Etype = 216;
        public const int M_BuyMonth_Ptype = 217;
        /// <summary>
        /// 218 is left out of this run. M_BuyPlan_Ptype holds it.
        /// </summary>
        public const int M_SaleQuery_Ptype = 219;
        public const int M_SaleQuery_Btype = 220;
        public const int M_SaleAndBack_Ptype = 221;
        public const int M_SaleAndBack_Btype = 222;
        public const int M_SaleQueryYH_Btype = 223;
        public const int M_SaleOrder_Ptype = 224;
        public const int M_SaleOrder_Btype = 225;
        public const int M_SaleOrder_Etype = 226;
        public const int M_SaleOrder_Ktype = 227;
        public const int M_SaleOrder_Dtype = 228;
        public const int M_SaleOrder_Rtype = 229;
        public const int M_SaleTypeConstrue_Ptype = 230;
        public const int M_SaleTypeConstrue_Etype = 231;
        public const int M_SaleDetail_Ptype = 232;
        public const int M_SaleDetail_Btype = 233;
        public const int M_SaleCost_Ptype = 234;
        public const int M_SaleZX_Ptype = 235;
        public const int M_SaleCX_Ptype = 236;
        public const int M_SaleQueryKP = 237;
        public const int M_SaleMonth_Ptype = 238;
        public const int M_SaleDly_Ptype = 239;
        public const int M_SaleAndBackDly_Ptype = 240;
        public const int M_SaleAndChangeDly_Ptype = 241;
        public const int M_SaleOrderQueryDly = 242;
        public const int M_SaleOrderDly_Ptype = 243;
        public const int M_SaleOrderDly_Btype = 244;
        public const int M_SaleOrderDly_Etype = 245;
        public const int M_RetailQueryDly = 246;
        public const int M_RetailQuery_Ptype = 247;
        public const int M_DummyStockQuery = 248;
        public const int M_GoodsPtypeQuery = 249;
        public const int M_OverStockQuery = 250;
        public const int M_GoodsBZQQuery = 251;
        public const int M_GoodsPCGZQuery = 252;
        public const int M_GoodswarnQuery = 253;
        public const int M_StockPtypeCheckQuery = 254;
        public const int M_GoodsNegativeQuery = 255;
        public const int M_LostDly_Ptype = 256;
        public const int M_GetDly_Ptype = 257;
        public const int M_OtherBuyDly_Ptype = 258;
        public const int M_OtherSaleDly_Ptype = 259;
        public const int M_AllotDly_Ptype = 260;
        public const int M_ChangePriceDly_Ptype = 261;
        public const int M_ChangeCostPriceDly_Ptype = 262;
        public const int M_ProvDly_Ptype = 263;
        public const int M_ArAp_Btype = 264;
        public const int M_ArAp_Etype = 265;
        public const int M_ArAp_Dtype = 266;
        public const int M_ArAp_Rtype = 267;
        public const int M_AccountWLFX_Btype = 268;
        public const int M_AccountWLDZ_Btype = 269;
        public const int M_Get_EType = 270;
        public const int M_Cash_EType = 271;
        public const int M_Get_BType = 272;
        public const int M_YWTJ_BType = 273;
        public const int M_YWTJ_EType = 274;
        public const int M_YWTJ_DType = 275;
        public const int M_YWTJ_RType = 276;
        public const int M_AccountCQAR = 277;
        public const int M_AccountCQAP = 278;
        public const int M_AccountCashBankXJ = 279;
        public const int M_AccountCashBankQT = 280;
        public const int M_AccountCashBankGD = 281;
        public const int M_AccountCashBankFY = 282;
        public const int M_AccountYearFee = 283;
        public const int M_AccountJYQK = 284;
        public const int M_AccountZCFZPHB = 285;
        public const int M_AccountZCFZSXB = 286;
        /// <summary>
        /// 附加勾选列表（专营店商品档案中选择信息）
        /// </summary>
        public const int M_AdditionReCommGoods_Ptype = 287;
        /// <summary>
        /// 附加勾选列表（供应链商品档案中选择信息）
        /// </summary>
        public const int M_AdditionCommGoods_Ptype = 288;
        /// <summary>
        /// 商品档案
        /// </summary>
        public const int M_Base_Ptype = 289;
        /// <summary>
        /// 往来单位档案
        /// </summary>
        public const int M_Base_Btype = 290;

        /// <summary>
        /// 基础档案选择
        /// </summary>
        public const int M_BaseList = 291;
        /// <summary>
        /// 仓库档案
        /// </summary>
        public const int M_BaseKtype = 292;
        /// <summary>
        /// 职员档案
        /// </summary>
        public const int M_Base_Etype = 293;

        /// <summary>
        /// 附加勾选列表(专营店 职员信息)
        /// </summary>
        public const int M_AdditionReCommJS_Ptype = 296;


        /// <summary>
        /// 附加勾选列表(供应链，职员信息)
        /// </summary>
        public const int M_AdditionCommJS_Ptype = 297;

        /// <summary>
        /// 附件勾选列表(专营店 往来单位信息)
        /// </summary>
        public const int M_AdditionReComm_Btype = 298;

        /// <summary>
        /// 附件勾选列表(供应链，往来单位信息)
        /// </summary>
        public const int M_AdditionComm_Btype = 299;


        /// <summary>
        /// 专营店 客户 查询
        /// </summary>
        public const int M_QueryReComm_Btype = 300;

        /// <summary>
        /// 供应链客户 查询
        /// </summary>
        public const int M_QueryComm_Btype = 301;

        /// <summary>
        /// 车位资源管理，借进查询
        /// </summary>
        public const int M_QueryLend = 302;

        /// <summary>
        /// 车位资源管理，借出查询
        /// </summary>
        public const int M_QueryBrrow = 303;

        /// <summary>
        /// 车位资源统计，借进统计
        /// </summary>
        public const int M_StatLend_Ptype = 304;

        /// <summary>
        /// 车位资源统计，借进还回统计
        /// </summary>
        public const int M_StatLendBack_Ptype = 305;

        /// <summary>
        /// 车位资源统计，借进售出统计
        /// </summary>
        public const int M_StatLendSale_Ptype = 306;

        /// <summary>
        /// 车位资源统计，借出统计
        /// </summary>
        public const int M_StatBrrow_Ptype = 307;

        /// <summary>
        /// 车位资源统计，借出还回统计
        /// </summary>
        public const int M_StatBrrowBack_Ptype = 308;

        /// <summary>
        /// 车位资源统计，借出售出统计
        /// </summary>
        public const int M_StatBrrowSale_Ptype = 309;

        /// <summary>
        /// 车位资源管理，期初数据查询界面
        /// </summary>
        public const int M_QueryQNJXCBDB = 310;

        /// <summary>
        /// 报表--进销存统计表--商品类别进销存日报、月报、周报、年报
        /// </summary>
        public const int M_QueryJXCDayReport = 311;
        #endregion


        #region 往来
        /// <summary>
        /// 报表-进销存统计表-往来单位
        /// </summary>
        public const int M_Book_Buy = 312;
        /// <summary>
        /// listBuyDetail_paramter ---采购单列表
        /// </summary>
        public const int M_List_BuyPType = 313;
        public const int M_List_BuyBType = 314;
        /// <summary>
        /// 商品同比周转图形对比报表-进销存统计表
        /// </summary>
        public const int M_GraphCompare_Buy = 315;
        /// <summary>
        /// 入库均价分析表-往来
        /// </summary>
        public const int M_InPrice_FX = 316;
        /// <summary>
        /// listBuyAndBackDetail_paramter ---采退单列表
        /// </summary>
        public const int M_List_BuyAndBackPType = 317;
        public const int M_List_BuyAndBackBType = 318;
        /// <summary>
        /// ListBuyDly_paramter  ---采购单列表
        /// </summary>
        public const int M_ListBuyDly_Ptype = 319;
        /// <summary>
        /// 进销存统计表(往来单位菜单)--排列方式
        /// </summary>
        public const int M_CourseManage = 320;
        /// <summary>
        /// 采退单列表
        /// </summary>
        public const int M_ListBuyAndBackDly_Ptype = 321;
        public const int M_Book_BuyAndBack = 322;
        /// <summary>
        /// listBuyAndChangeDetail_paramter ---采换单列表
        /// </summary>
        public const int M_ListBuyAndChangeDly_Ptype = 323;
        public const int M_Book_BuyAndChange = 324;

        /// <summary>
        /// 报表-进销存统计表-往来单位
        /// </summary>
        public const int M_Book_Sale = 325;
        /// <summary>
        /// listSaleDetail_paramter ---销售单列表
        /// </summary>
        public const int M_ListSaleQuery_Ptype = 326;
        /// <summary>
        /// 商品同比周转图形对比报表-进销存统计表
        /// </summary>
        public const int M_GraphCompare_Sale = 327;
        public const int M_ListSaleQuery_Btype = 328;
        /// <summary>
        /// listSaleAndBackDetail-paramter ---销售退货单列表
        /// </summary>
        public const int M_ListSaleAndBack_Ptype = 329;
        public const int M_ListSaleAndBack_Btype = 330;
        public const int M_SaleQueryYH_Dtype = 331;
        public const int M_SaleQueryYH_Etype = 332;
        /// <summary>
        /// BookSaleQueryYH_Btype_paramter ---畅销统计报表
        /// </summary>
        public const int M_Book_SaleQueryYH_Btype = 333;
        public const int M_Book_SaleQueryYH_Dtype = 334;
        public const int M_Book_SaleQueryYH_Etype = 335;
        /// <summary>
        /// 销售月经营报告
        /// </summary>
        public const int M_ListSaleCost = 336;

        /// <summary>
        /// 商品销售分析查询
        /// </summary>
        public const int M_PSaleAnalyQuery = 337;

        /// <summary>
        /// 往来单位销售分析查询
        /// </summary>
        public const int M_BSaleAnalyQuery = 338;
        public const int M_YearEndInfo = 339;
        public const int M_MonthEndInfo = 340;
        /// <summary>
        /// 进销存统计表(往来单位菜单)--销售--配送单列表
        /// </summary>
        public const int M_ListSaleDly_Ptype = 341;
        /// <summary>
        /// 进销存统计表(往来单位菜单)--销售退货--配送退货单列表
        /// </summary>
        public const int M_ListSaleAndBackDly_Ptype = 342;
        public const int M_Book_SaleAndBack = 343;
        /// <summary>
        /// 进销存统计表(往来单位菜单)--销售换货--配送换货单列表
        /// </summary>
        public const int M_ListSaleAndChangeDly_Ptype = 344;
        public const int M_Book_SaleAndChange = 345;


        public const int M_ArAp_BtypeList = 346;       

        public const int M_Book_ArBType = 347;
        public const int M_Book_ApBType = 348;
        public const int M_ListArAp_Etype = 349;

        //o2p报表使用
        public const int M_ProdFBList = 350;
        public const int M_Ar_EtypeBook = 351;
        public const int M_Ap_EtypeBook = 352;
        public const int M_BookArAp_D_BType = 353;
        public const int M_BookArAp_D_EType = 354;
        public const int M_CallBoard = 355;
        /// <summary>
        /// 应收应付_期限查询
        /// </summary>
        public const int M_AccountCQAP_QX = 356;
        /// <summary>
        /// 业务统计---借款收支统计
        /// </summary>
        public const int M_Get_EType_List = 357;
        public const int M_Get_EType_XQ = 358;
        /// <summary>
        /// 业务统计---个别经对账统计
        /// </summary>
        public const int M_Get_BType_List = 359;
        public const int M_Book_BType = 360;
        public const int M_YWTJ_BType_List = 361;
        public const int M_YWTJ_EType_List = 362;

        public const int M_AdditionReCommGoods_List = 363;
        /// <summary>
        /// 分公司结算(对账)--采购进货
        /// </summary>
        public const int M_Book_ReComm1 = 364;
        /// <summary>
        /// 分公司结算(对账)--采购退货
        /// </summary>
        public const int M_Book_ReComm2 = 365;
        public const int M_AdditionReCommJS_List = 366;
        public const int M_uhhguest = 367;//供应链客户档案
        public const int M_AdditionReComm_Btype_List = 368;
        /// <summary>
        /// 分公司结算(对账)--销售单
        /// </summary>
        public const int M_Book_ReComm3 = 369;
        /// <summary>
        /// 分公司结算(对账)--销售退单
        /// </summary>
        public const int M_Book_ReComm4 = 370;
        public const int M_AdditionCommGoods_List = 371;
        /// <summary>
        /// 分公司结算(对账)--调拨入库
        /// </summary>
        public const int M_Book_ReComm5 = 372;
        /// <summary>
        /// 分公司结算(对账)--调拨出库单
        /// </summary>
        public const int M_Book_ReComm6 = 373;
        /// <summary>
        /// 分公司结算(对账)--调拨在途单
        /// </summary>
        public const int M_Book_ReComm7 = 374;
        /// <summary>
        /// 分公司结算(对账)--领借单
        /// </summary>
        public const int M_Book_ReComm8 = 375;




        /// <summary>
        /// 供应链 附加勾选列表(参数)
        /// </summary>
        public const int M_AdditionCommJS_List = 376;
        public const int M_AdditionComm_Btype_List = 377;
        /// <summary>
        /// 供应链 借进单列表  往来单位菜单--领用--领借单 标题处 ---借进单列表
        /// </summary>        
        public const int M_Book_Lend = 378;
        /// <summary>
        /// 供应链 借出单列表
        /// </summary>
        public const int M_Book_Brrow = 379;

        public const int M_StatLend_Ptype_List = 380;
        public const int M_StatBrrow_Ptype_List = 381;
        public const int M_StatLendBack_Ptype_List = 382;
        public const int M_StatBrrowBack_Ptype_List = 383;
        public const int M_StatLendSale_Ptype_List = 384;
        public const int M_StatBrrowSale_Ptype_List = 385;
        public const int M_QueryQNJXCBDBList = 386;

        /// <summary>
        /// 进销存统计表(往来单位菜单)--订货单列表
        /// </summary>
        public const int M_SaleOrderDly_List_Ptype = 387;
        /// <summary>
        /// 388 is never assigned; this entry follows 387 directly with 389.
        /// </summary>
        public const int M_SaleOrderDly_List_Btype = 389;
        /// <summary>
		/// 基础档案选择list--------增加客户品牌查询
		/// </summary>
		public const int M_BaseList_Atype = 390;

		public const int M_BaseList_Btype = 391;
		/// <summary>
		/// 部门僵尸档案查询
		/// </summary>
		public const int M_BaseList_Dtype = 392;
		/// <summary>
		/// 职员僵尸档案查询
		/// </summary>
		public const int M_BaseList_Etype = 393;
		/// <summary>
		/// 仓库僵尸档案查询
		/// </summary>
		public const int M_BaseList_Ktype = 394;
		/// <summary>
		/// 商品僵尸档案查询
		/// </summary>
		public const int M_BaseList_Ptype = 395;
		/// <summary>
		/// 地区僵尸档案查询
		/// </summary>
		public const int M_BaseList_Rtype = 396;
		/// <summary>
		/// 配送中心僵尸档案查询
		/// </summary>
		public const int M_BaseList_Mtype = 397;

		public const int M_BaseList_Ztype = 398;
		/// <summary>
		/// 客户僵尸档案查询
		/// </summary>
		public const int M_uhhguesttype = 399;

		//小白屏
		/// <summary>
		/// 销售单据标识
		/// </summary>
		public const int M_SALE_VCHTYPE_STATIC = 400;

		/// <summary>
		/// 销售退货单据标识
		/// </summary>
		public const int M_SALEBACK_VCHTYPE_STATIC = 401;

		/// <summary>
		/// 采购单据标识
		/// </summary>
		public const int M_BUY_VCHTYPE_STATIC = 402;

		/// <summary>
		/// 采购退货单据标识
		/// </summary>
		public const int M_BUYBACK_VCHTYPE_STATIC = 403;

		/// <summary>
		/// 报损单据标识
		/// </summary>
		public const int M_LOSE_VCHTYPE_STATIC = 404;

		/// <summary>
		/// 领用单据标识
		/// </summary>
		public const int M_GET_VCHTYPE_STATIC = 405;

		/// <summary>
		/// 生产领料单据标识
		/// </summary>
		public const int M_PRODUCE_VCHTYPE_STATIC = 406;

		/// <summary>
		/// 调拨在途、移库单据标识
		/// </summary>
		public const int M_ALLOT_VCHTYPEE_STATIC = 407;

		/// <summary>
		/// 调价单据标识
		/// </summary>
		public const int M_PRICE_ALLOT_VCHTYPE_STATIC = 408;

		/// <summary>
		/// 赠送出库单据标识
		/// </summary>
		public const int M_GIVE_VCHTYPE_STATIC = 409;

		/// <summary>
		/// 借进单据标识
		/// </summary>
		public const int M_LEND_VCHTYPE_STATIC = 410;

		/// <summary>
		/// 借进还回单据标识
		/// </summary>
		public const int M_LENDBACK_VCHTYPE_STATIC = 411;

		/// <summary>
		/// 借进售出单据标识
		/// </summary>
		public const int M_LEND_SALE_VCHTYPE_STATIC = 412;

		/// <summary>
		/// 借出单据标识
		/// </summary>
		public const int M_BORROW_VCHTYPE_STATIC = 413;

		/// <summary>
		/// 借出还回单据标识
		/// </summary>
		public const int M_BORROWBACK_VCHTYPE_STATIC = 414;

		/// <summary>
		/// 借出购进单据标识
		/// </summary>
		public const int M_BORROW_BUY_VCHTYPE_STATIC = 415;

		/// <summary>
		/// 销售价格变动单据标识
		/// </summary>
		public const int M_CHANGE_PRICE_VCHTYPE_STATIC = 416;

		/// <summary>
		/// 销售搭赠单据标识
		/// </summary>
		public const int M_SALESWITCH_VCHTYPE_STATIC = 417;

		/// <summary>
		/// 采购搭赠单据标识
		/// </summary>
		public const int M_BUYSWITCH_VCHTYPE_STATIC = 418;

		/// <summary>
		/// 赠送入库单据标识
		/// </summary>
		public const int M_GIVEME_VCHTYPE_STATIC = 419;



		/// <summary>
		/// 商品往来-商品明细表
		/// </summary>
		public const int M_Book_PTYPE_DETAIL = 420;

		/// <summary>
		/// 商品往来-采购明细表
		/// </summary>
		public const int M_Book_BUY_DETAIL = 421;

		/// <summary>
		/// 商品往来-采退明细表
		/// </summary>
		public const int M_Book_BUYBACK_DETAIL = 422;

		/// <summary>
		/// 商品往来-销售明细表
		/// </summary>
		public const int M_Book_SALE_DETAIL = 423;

		/// <summary>
		/// 商品往来-销退明细表
		/// </summary>
		public const int M_Book_SALEBACK_DETAIL = 424;

		/// <summary>
		/// 商品往来-报损明细表
		/// </summary>
		public const int M_Book_LOSE_DETAIL = 425;

		/// <summary>
		/// 商品往来-领用明细表
		/// </summary>
		public const int M_Book_GET_DETAIL = 426;

		/// <summary>
		/// 商品往来-赠送出库明细表
		/// </summary>
		public const int M_Book_GIVE_DETAIL = 427;

		/// <summary>
		/// 商品往来-赠送入库明细表
		/// </summary>
		public const int M_Book_GIVEME_DETAIL = 428;

		/// <summary>
		/// 商品往来-调价明细表
		/// </summary>
		public const int M_Book_PRICE_ALLOT_DETAIL = 429;

		/// <summary>
		/// 商品往来-调拨明细表
		/// </summary>
		public const int M_Book_ALLOT_DETAIL = 430;

		/// <summary>
		/// 商品往来-生产领料单明细表
		/// </summary>
		public const int M_Book_PRODUCE_DETAIL = 431;

		/// <summary>
		/// 商品往来-换算明细表
		/// </summary>
		public const int M_Book_CHANGE_DETAIL = 432;

		/// <summary>
		/// 职员列表list
		/// </summary>
		public const int M_BaseEtype = 433;
		// 联系人管理
		public const int M_uhhlinkmanager = 434;



		/// <summary>
		/// 辅助数量多选界面
		/// </summary>
		public const int M_ALtypemanyInfo = 435;

		/// <summary>
		/// 辅助金额多选界面
		/// </summary>
		public const int M_AFtypemanyInfo = 436;

		/// <summary>
		/// 部门选择select供应链
		/// </summary>
		public const int M_LeoSelect_B = 437;

		/// <summary>
		/// 业务员选择select供应链
		/// </summary>
		public const int M_LeoSelect_E = 438;

		/// <summary>
		/// 仓库选择select供应链
		/// </summary>
		public const int M_LeoSelect_K = 439;

		/// <summary>
		/// 商品选择select供应链
		/// </summary>
		public const int M_LeoSelect_P = 440;


		/// <summary>
		/// 应收应付初始化
		/// </summary>
		public const int M_InitArAp = 441;


		/// <summary>
		/// 辅助核算科目初始化C
		/// </summary>
		public const int M_InitAtype_C = 442;

		/// <summary>
		/// 辅助核算科目初始化G
		/// </summary>
		public const int M_InitAtype_G = 443;

		/// <summary>
		/// 辅助核算科目初始化Z
		/// </summary>
		public const int M_InitAtype_Z = 444;

		/// <summary>
		/// 系统设置-grid页
		/// </summary>
		public const int M_SysConSetGrid = 445;

		/// <summary>
		/// 辅助核算往来单位流水账查询
		/// </summary>
		public const int M_Book_ATYPE_DETAIL = 446;
		/// <summary>
		/// 辅助核算往来信函流水账查询
		/// </summary>
		public const int M_Book_BHTYPE_DETAIL = 447;
		/// <summary>
		/// 辅助核算职员流水账查询
		/// </summary>
		public const int M_Book_ETYPE_DETAIL = 449;
		/// <summary>
		/// 辅助核算部门流水账查询
		/// </summary>
		public const int M_Book_DTYPE_DETAIL = 450;
		/// <summary>
		/// 辅助核算收支项目流水账查询
		/// </summary>
		public const int M_Book_ARTYPE_DETAIL = 451;
		/// <summary>
		/// 辅助核算仓库流水账查询
		/// </summary>
		public const int M_Book_KTYPE_DETAIL = 452;

		/// <summary>
		/// 商品月初进价管理
		/// </summary>
		public const int M_GoodsPrePriceManagement = 453;
		/// <summary>
		/// 客户进价
		/// </summary>
		public const int M_CustomerPrice = 454;
		/// <summary>
		/// 发货通知单初始化
		/// </summary>
		public const int M_IniJJLendBorrow = 455;
		/// <summary>
		/// 到货通知单初始化
		/// </summary>
		public const int M_IniJCLendBorrow = 456;

		public const int M_HH_lendI = 457;
		/// <summary>
		/// 生产模板
		/// </summary>
		public const int M_ProduceTemplate = 458;
		/// <summary>
		/// 查询促销政策查核
		/// </summary>
		public const int M_QrySalePromotionManagement = 459;

		public const int M_PQryPickUpStat = 460;//提成统计
		public const int M_EQryPickUpStat = 461;//提成统计
		public const int M_PQryPickUpStatDetail = 462;//提成统计
		public const int M_PEQryPickUpStatDetail = 463;//提成统计
		public const int M_EQryPickUpStatDetail = 464;//提成统计

		public const int M_PromoNDXDetail = 465;//N定X查询
		public const int M_UpManagement = 466;//功效查询
		public const int M_PromoNDXptype = 467;//N定X档案编辑
		public const int M_PromoNDXptype_List = 468;
		public const int M_Book_PromoNDX = 469;

		/// <summary>
		/// VIP卡类别管理
		/// </summary>
		public const int M_VipCardTypeManage = 470;
		/// <summary>
		/// VIP领卡提成查询
		/// </summary>
		public const int M_VchPickUp = 471;
		/// <summary>
		/// VIP卡管理
		/// </summary>
		public const int M_VipCardManage = 472;
		/// <summary>
		/// VIP短信管理
		/// </summary>
		public const int M_uCrmNote = 473;
		/// <summary>
		/// 会员卡自动打折配置
		/// </summary>
		public const int M_VipCardAutoDiscountManage = 474;
		/// <summary>
		///会员消费查询
		/// </summary>
		public const int M_VipCardConsumeQuery = 475;
		/// <summary>
		/// 会员消费统计报表
		/// </summary>
		public const int M_Vipstaic = 476;
		/// <summary>
		/// 会员优惠值管理
		/// </summary>
		public const int M_VIPValueManagement = 477;
		/// <summary>
		/// 更改密码
		/// </summary>
		public const int M_uhhModifyPwd = 478;
		/// <summary>
		/// 日志
		/// </summary>
		public const int M_uHHWorkLog = 479;
		/// <summary>
		/// 会员存取明细查询
		/// </summary>
		public const int M_VipCardQryPay = 480;
		/// <summary>
		/// 提成选择商品
		/// </summary>
		public const int M_Ptype_PickUpSelect = 481;
		/// <summary>
		/// 提成选择职员
		/// </summary>
		public const int M_Etype_PickUpSelect = 482;

		/// <summary>
		/// 帐外库存查询
		/// </summary>
		public const int M_ZhangWaiKuCun = 483;

		/// <summary>
		/// 扫码规则维护
		/// </summary>
		public const int M_GoodsMultiCodeManage = 484;


		//预警记录
		public const int M_WarningList_1 = 485;
		public const int M_WarningList_2 = 486;
		public const int M_WarningList_3 = 487;
		public const int M_WarningList_4 = 488;
		public const int M_WarningList_5 = 489;
		public const int M_WarningList_6 = 490;
		public const int M_WarningList_7 = 491;
		public const int M_WarningList_8 = 492;
		public const int M_WarningList_9 = 493;
		public const int M_WarningList_10 = 494;

		/// <summary>
		/// 商品期初库存初始化
		/// </summary>
		public const int M_IniGoodsStock = 495;

		/// <summary>
		/// 商品供应链查询
		/// </summary>
		public const int M_GetPtypeJob = 496;

		//预警设置
		public const int M_WarningModifyDetail_1 = 497;
		public const int M_WarningModifyDetail_2 = 498;
		public const int M_WarningModifyDetail_3 = 499;
		public const int M_WarningModifyDetail_4 = 500;
		public const int M_WarningModifyDetail_5 = 501;
		public const int M_WarningModifyDetail_6 = 502;
		/// <summary>
		/// 条码打印
		/// </summary>
		public const int M_BarCodePrint = 503;

		/// <summary>
		/// 系统备份
		/// </summary>
		public const int M_uHH_Backup = 504;

		/// <summary>
		/// 系统恢复
		/// </summary>
		public const int M_uHH_Restor = 505;

		/// <summary>
		/// 草稿单据浏览
		/// </summary>
		public const int M_DraftBrowse = 506;

		/// <summary>
		/// 销售单据流向需开票统计
		/// </summary>
		public const int M_GetSaleLayBB = 507;
		public const int M_GetSaleLayBK = 508;
		public const int M_GetSaleLaySB = 509;
		public const int M_GetSaleLaySK = 510;
		/// <summary>
		/// 收银单
		/// </summary>
		public const int M_QryRetail = 511;
		/// <summary>
		/// 合并单据 表格
		/// </summary>
		public const int M_BrowsMergeVch = 512;

		/// <summary>
		/// 按区域查询商品
		/// </summary>
		public const int M_LEOWORK = 513;

		/// <summary>
		/// 单仓库销售分析
		/// </summary>
		public const int M_OneWareAnaly = 514;

		/// <summary>
		/// 每月和同期数据对比(Year)
		/// </summary>
		public const int M_QryDataYMDSaleReportStat_Y = 515;

		/// <summary>
		/// 库存地址查询
		/// </summary>
		public const int M_GoodsStockDist = 516;
		//餐饮做法
		public const int M_ZLfenz = 517;

		/// <summary>
		/// 资金统计报表--分类--按借方
		/// </summary>
		public const int M_fyfbD = 518;

		/// <summary>
		/// 资金统计报表--分类--按贷方
		/// </summary>
		public const int M_fyfbE = 519;

		/// <summary>
		/// 资金统计报表--分类--按收款单
		/// </summary>
		public const int M_fyfbR = 520;

		/// <summary>
		/// 资金统计报表--分类--按员工
		/// </summary>
		public const int M_fyfbB = 521;

		/// <summary>
		/// 取得提成业绩排行数据
		/// </summary>
		public const int M_GetDrawBar = 522;

		/// <summary>
		/// 取得提成业绩排行数据
		/// </summary>
		public const int M_AnDanJieSuan = 523;

		//供应链往来菜单---以往选择模块---0010008的m id  省得二次加载
		/// <summary> 楼苑往来单位 </summary>
		public const int M_BaseList_Atype2 = 524;
		/// <summary> 产区往来单位 </summary>
		public const int M_BaseList_Atype3 = 525;
		/// <summary> 酒庄往来单位 </summary>
		public const int M_BaseList_Atype4 = 526;
		/// <summary> 伙计往来单位 </summary>
		public const int M_BaseList_Atype5 = 527;

		/// <summary> 账外库存查询</summary>
		public const int M_ZhangWaiKuCunList = 528;

		/// <summary> 库存查询</summary>
		public const int M_GoodsStockList = 529;

		/// <summary> 入库价差分析表-往来 同比 </summary>
		public const int M_InPrice_FX_ZD = 530;

		/// <summary> 入库价差分析表-往来 周转</summary>
		public const int M_InPrice_FX_ZG = 531;
		/// <summary>按业务状态查询select，ptype</summary>
		public const int M_uBaseSerSelect = 532;
		/// <summary>按业务状态查询list，ptype</summary>
		public const int M_uBaseSerList_P = 533;

		/// <summary> 先进先出计算序列号的成本 </summary>
		public const int M_SPKCMX = 534;

		/// <summary>采购订单执行状态</summary>
		public const int M_ExecStatusQuery_B = 535;
		/// <summary>配送订单执行状态</summary>
		public const int M_ExecStatusQuery_S = 536;

		/// <summary>
		/// 付款码付款明细
		/// </summary>
		public const int M_frmHHVipCardPayDetail = 537;

		/// <summary>
		/// 收款开户行
		/// </summary>
		public const int M_AccountCashBank = 538;

		/// <summary>
		/// 付款开户行
		/// </summary>
		public const int M_YC_DeptOtherCash = 539;
		/// <summary>
		/// VIP卡扣款统计
		/// </summary>
		public const int M_uhhVipCardConsumestaic = 540;


		/// <summary>
		/// VIP卡扣款统计 明细
		/// </summary>
		public const int VipCardConsumestaicdetail = 541;

		/// <summary>
		/// 进账机 凭证报眼 内容
		/// </summary>
		public const int M_GatheringProc = 542;

		/// <summary>
		/// 会员卡选择
		/// </summary>
		public const int M_VipCardSelect = 543;
		/// <summary>
		/// 会员单据操作明细表
		/// </summary>
		public const int M_QryVIPOperatDetail = 544;

		/// <summary>
		/// 帮付账户
		/// </summary>
		public const int M_AccountCashBankS = 545;

		/// <summary>
		/// 分配账户
		/// </summary>
		public const int M_AccountCashBankT = 546;


		/// <summary>
		/// 547 to 552 are the list views paired with the M_SaleOrder_* grids at 224 to 229, in the
		/// same Ptype, Btype, Etype, Ktype, Dtype, Rtype order.
		/// </summary>
		public const int M_ListSaleOrder_Ptype = 547;
		public const int M_ListSaleOrder_Btype = 548;
		public const int M_ListSaleOrder_Etype = 549;
		public const int M_ListSaleOrder_Ktype = 550;

		public const int M_ListSaleOrder_Dtype = 551;
		public const int M_ListSaleOrder_Rtype = 552;

		public const int M_SelectMonth = 553;
		public const int M_SelectYear = 554;

		public const int M_GoodsStockDistList = 555;

		/// <summary>
		/// 促销单
		/// </summary>
		public const int M_PROMO = 556;

		/// <summary>
		/// 适用商品
		/// </summary>
		public const int M_PtypeCheck = 557;

		/// <summary>
		/// 不适用商品
		/// </summary>
		public const int M_Wei_PtypeCheck = 558;

		/// <summary>
		/// 选择促销单
		/// </summary>
		public const int M_SelPromo = 559;

		/// <summary>
		/// 销售搭赠单
		/// </summary>
		public const int M_SALESWITCH2 = 560;

		/// <summary>
		/// 采购搭赠单
		/// </summary>
		public const int M_BUYSWITCH2 = 561;

		/// <summary>
		/// 生产领料单
		/// </summary>
		public const int M_PRODUCE2 = 562;

		/// <summary>
		/// 选择单据
		/// </summary>
		public const int M_SeleBill = 563;

		/// <summary>
		/// 单据详细信息
		/// </summary>
		public const int M_SeleBillDetail = 564;

		/// <summary>
		/// 单据审核
		/// </summary>
		public const int M_MyAudit = 565;

		/// <summary>
		/// 选择多据帮付帮收
		/// </summary>

		public const int M_SeleBillD = 566;

		/// <summary>
		/// 单据详细信息
		/// </summary>
		public const int M_SeleBillDetailW = 567;

		//各个单据的历史价格
		public const int M_BHistoryPrice = 568;
		public const int M_SHistoryPrice = 569;

		public const int M_ExportSiData = 570;


		/// <summary>
		/// 单据审核--调价
		/// </summary>
		public const int M_MyAudit_3 = 571;

		public const int M_BillPtypeJob = 572;

		//工作流选择角色成员
		public const int M_BillZtypeJob = 573;

		//加载工作流模板界面
		public const int M_BillProTemplate = 574;

		/// <summary>
		/// 往来单位期初
		/// </summary>
		public const int M_IniWtP = 575;

		/// <summary>
		/// 商品期初
		/// </summary>
		public const int M_IniStP = 576;

		public const int M_LimitGrid = 577;

		public const int M_SelTemp = 578;

		public const int M_uHHProduceModify = 579;

		/// <summary>
		/// 单据审核--转账
		/// </summary>
		public const int M_UCrZt = 580;

		/// <summary>
		/// 单据审核--转账
		/// </summary>
		public const int M_UDelZt = 581;

		/// <summary>
		/// 每月和同期数据对比(Year)
		/// </summary>
		public const int M_QryDataYMDSaleReportStat_M = 582;

		/// <summary>
		/// 每月和同期数据对比(Year)
		/// </summary>
		public const int M_QryDataYMDSaleReportStat_D = 583;

		/// <summary>
		/// 商品库存统计查询(采购和销售呆滞)
		/// 20111027改为商品往来
		/// </summary>
		/// 
		public const int M_GoodsBtypeQuery = 584;

		/// <summary>
		/// 主动收背书
		/// </summary>
		public const int M_BookArAp_R_BType = 585;

		/// <summary>
		/// 主动付背书
		/// </summary>
		public const int M_BookArAp_R_EType = 586;

		/// <summary>
		/// 应收应付_期限查询退换货
		/// </summary>
		public const int M_AccountCQAR_QX = 587;


		/// <summary>
		/// 银企查询界面
		/// </summary>
		public const int M_JJIniWt = 588;

		/// <summary>
		/// 银企查询界面
		/// </summary>
		public const int M_JCIniWt = 589;
		/// <summary>
		/// 业务系统校验数据
		/// </summary>
		public const int M_Syscheck = 590;


		//往来的再选择单据
		//采购单
		public const int M_BillBuy_Receipt = 591;
		public const int M_BillBuy_Tax = 592;
		//采退单
		public const int M_BillBuyBack_Receipt = 593;
		public const int M_BillBuyBack_Tax = 594;
		//销售单
		public const int M_BillSale_Receipt = 595;
		public const int M_BillSale_Tax = 596;
		//销退单
		public const int M_BillSaleBack_Receipt = 597;
		public const int M_BillSaleBack_Tax = 598;

		/// <summary>
		/// 按状态查询list，btype
		/// </summary>
		public const int M_uBaseSerList_B = 599;


		/// <summary> 入库价差分析表-往来 同比 </summary>
		public const int M_OutPrice_FX = 600;
		public const int M_OutPrice_FX_ZD = 601;
		public const int M_OutPrice_FX_ZG = 602;

		/// <summary>
		/// 商品销售分析查询
		/// </summary>
		public const int M_PSaleAnalyQueryList = 603;

		/// <summary>
		/// 往来单位销售分析查询
		/// </summary>
		public const int M_BSaleAnalyQueryList = 604;

		/// <summary>
		/// 采购业务统计
		/// </summary>
		public const int M_SaleTypeConstrueList_Ptype = 605;
		/// <summary>
		/// 销售业务统计
		/// </summary>
		public const int M_SaleTypeConstrueList_Etype = 606;

		/// <summary>
		/// 帮付帮收对账易
		/// </summary>
		public const int M_FinancePort = 607;

		/// <summary>
		/// list进销存往来单位月周年
		/// </summary>

		public const int M_BuyMonth_Ptype_List = 608;
		public const int M_SaleMonth_Ptype_List = 609;
		//自定义的专柜随便配置
		public const int M_PtypeCustom1 = 610;
		public const int M_PtypeCustom2 = 611;
		public const int M_PtypeCustom3 = 612;
		public const int M_PtypeCustom4 = 613;

		//专柜领用选区域，客户，档案
		public const int M_BaseSelectC1 = 614;
		public const int M_BaseSelectC2 = 615;
		public const int M_BaseSelectC3 = 616;
		public const int M_BaseSelectC4 = 617;

		//基础资料选择界面，弹窗栏目权限
		/// <summary>
		/// 基础资料选择界面，商品，弹窗栏目权限
		/// </summary>
		public const int M_PtypeBaseRight = 618;

		/// <summary>
		/// 基础资料选择界面，往来，弹窗栏目权限
		/// </summary>
		public const int M_BtypeBaseRight = 619;

		/// <summary>
		/// 基础资料选择界面，仓库，弹窗栏目权限
		/// </summary>
		public const int M_KtypeBaseRight = 620;

		/// <summary>
		/// 客户(卡)管理
		/// </summary>
		public const int M_CrmGuest = 621;
		/// <summary>
		/// 联系人管理
		/// </summary>
		public const int M_CrmLinkMan = 622;
		/// <summary>
		/// 客户(卡)类型
		/// </summary>
		public const int M_CrmGuestType = 623;

		/// <summary>
		///  会员消费统计报表 明细
		/// </summary>
		public const int VipCardConsumestaicdetail2 = 624;

		/// <summary>
		/// 唯一标志录入界面
		/// </summary>
		public const int M_MxmInput = 625;

		/// <summary>
		/// 唯一标志进销存
		/// </summary>
		public const int M_MxmSele_V = 626;
		/// <summary>
		/// 唯一标志库存
		/// </summary>
		public const int M_MxmSele_M = 627;

		/// <summary>
		/// 未对码唯一标志查询界面
		/// </summary>
		public const int M_MxmSele_pd = 628;

		//初始化往来未到达，未送货
		public const int M_IniWWP = 629;

		/// <summary>
		/// 商品组装分拆 商品
		/// </summary>
		public const int M_COMStockQuery = 630;
		/// <summary>
		/// 商品组装分拆 分拆
		/// </summary>
		public const int M_COMDRINGQuery = 631;

		/// <summary>
		/// 资金账户日报表
		/// </summary>
		public const int M_COMFinQuery = 632;

		/// <summary>
		/// 商品组装分拆 商品
		/// </summary>
		public const int M_Book_COMStock = 633;
		/// <summary>
		/// 商品组装分拆 分拆
		/// </summary>
		public const int M_Book_COMRING = 634;

		/// <summary>
		/// 商品组装分拆 单据成本核算
		/// </summary>
		public const int M_BOOK_COURSEDETAIL = 635;

		/// <summary>
		/// 唯一标志往来
		/// </summary>
		public const int M_MxmSele_IP = 636;



		/// <summary>
		/// 商品组装分拆 商品---列表
		/// </summary>
		public const int M_COMStockQueryList = 637;
		/// <summary>
		/// 商品组装分拆 分拆---列表
		/// </summary>
		public const int M_COMDRINGQueryList = 638;

		/// <summary>
		/// 收银销售对比
		/// </summary>
		public const int M_PQrySalePickUpStat = 639;


		/// <summary>
		/// 供应链资金收款单 2
		/// </summary>
		public const int M_FINING2 = 640; //供应链资金收款单 2



		/// <summary>
		/// VIP生日查询
		/// </summary>
		public const int M_VipQryBirthday = 641;

		/// <summary>
		/// 预警指标11、十大商品排行设置菜单
		/// </summary>
		public const int M_WarningList_11 = 642;

		/// <summary>
		/// 选择序列号借进
		/// </summary>
		public const int M_GetSnEdit_D_V = 643;
		/// <summary>
		/// 选择序列号借出
		/// </summary>
		public const int M_GetSnEdit_D_M = 644;
		/// <summary>
		/// 序列号入库（无单据进入）
		/// </summary>
		public const int M_GetSnEdit_K = 645;
		/// <summary>
		/// 序列号转入
		/// </summary>
		public const int M_GetSnEdit_I = 646;
		/// <summary>
		/// 选择序列号销售
		/// </summary>
		public const int M_GetSnEdit_S_V = 647;
		/// <summary>
		/// 选择序列号采购
		/// </summary>
		public const int M_GetSnEdit_S_M = 648;
		/// <summary>
		/// 会员积分明细表
		/// </summary>
		public const int M_VIPINTEGRALDETAIL = 649;


		/// <summary>
		/// 查询采购报表往来单位表
		/// </summary>
		public const int M_BuyQueryYH_Btype = 650;

		/// <summary>
		/// 查询采购报表职员表
		/// </summary>
		public const int M_BuyQueryYH_Dtype = 651;

		/// <summary>
		/// 查询采购报表部门表
		/// </summary>
		public const int M_BuyQueryYH_Etype = 652;

		/// <summary>
		/// 单商品往来分析
		/// </summary>
		public const int M_OneBuyAnaly = 653;

		/// <summary>
		/// 分析采购报表往来单位表
		/// </summary>
		public const int M_Book_BuyQueryYH_Btype = 654;
		/// <summary>
		/// 分析采购报表职员表
		/// </summary>
		public const int M_Book_BuyQueryYH_Dtype = 655;
		/// <summary>
		/// 分析采购报表部门表
		/// </summary>
		public const int M_Book_BuyQueryYH_Etype = 656;

		/// <summary>
		/// 采购订单
		/// </summary>
		public const int M_BuyOrder_Ptype = 657;
		/// <summary>
		/// 采购订单
		/// </summary>
		public const int M_BuyOrder_Btype = 658;

		/// <summary>
		/// 采购订单
		/// </summary>
		public const int M_BuyOrder_Dtype = 659;

		/// <summary>
		/// 采购订单
		/// </summary>
		public const int M_BuyOrder_Etype = 660;

		/// <summary>
		/// 采购订单
		/// </summary>
		public const int M_BuyOrder_Rtype = 661;

		/// <summary>
		/// 采购订单
		/// </summary>
		public const int M_BuyOrder_Ktype = 662;

		/// <summary>
		/// 采购订单
		/// </summary>
		public const int M_ListBuyOrder_Ptype = 663;
		/// <summary>
		/// 采购订单
		/// </summary>
		public const int M_ListBuyOrder_Btype = 664;
		/// <summary>
		/// 采购订单
		/// </summary>
		public const int M_ListBuyOrder_Dtype = 665;
		/// <summary>
		/// 采购订单
		/// </summary>
		public const int M_ListBuyOrder_Etype = 666;
		/// <summary>
		/// 采购订单
		/// </summary>
		public const int M_ListBuyOrder_Rtype = 667;
		/// <summary>
		/// 采购订单
		/// </summary>
		public const int M_ListBuyOrder_Ktype = 668;

		/// <summary>
		/// 往来，辅助核算 采购订单 部门
		/// </summary>
		public const int M_Buy_Dtype_Detail = 669;

		/// <summary>
		/// 往来，辅助核算 采购订单 业务员
		/// </summary>
		public const int M_Buy_Etype_Detail = 670;

		/// <summary>
		/// 往来，辅助核算 采购订单 地区
		/// </summary>
		public const int M_Buy_Rtype_Detail = 671;

		/// <summary>
		/// 往来，辅助核算 采购订单 仓库
		/// </summary>
		public const int M_Buy_Ktype_Detail = 672;

		/// <summary>
		/// 采购订单 部门
		/// </summary>
		public const int M_Get_Dtype = 673;

		/// <summary>
		/// 采购订单 地区
		/// </summary>
		public const int M_Get_Rtype = 674;

		/// <summary>
		/// 采购订单
		/// </summary>
		public const int M_Get_Dtype_List = 675;

		/// <summary>
		/// 采购订单
		/// </summary>
		public const int M_Get_Rtype_List = 676;




		/// <summary>
		/// 三张表--商品列表
		/// </summary>
		public const int M_BuyWave_Ptype_List = 683;
		/// <summary>
		/// 三张表--往来单位列表
		/// </summary>
		public const int M_BuyWave_Btype_List = 684;
		/// <summary>
		/// 三张表--职员列表
		/// </summary>
		public const int M_BuyWave_Etype_List = 685;
		/// <summary>
		/// 三张表--仓库列表
		/// </summary>
		public const int M_BuyWave_Ktype_List = 686;


		/// <summary>
		/// 采购订单
		/// </summary>
		public const int M_BuyWave_Dtype_List = 694;
		/// <summary>
		/// 三张表--商品列表
		/// </summary>
		public const int M_BuyWave_Rtype_List = 695;




		/// <summary>
		/// 采购询价管理
		/// </summary>
		public const int M_AskPriceManagement = 687;
		/// <summary>
		///报价管理
		/// </summary>
		public const int M_QuotePriceManagement = 688;
		///采购询价单
		///
		public const int M_BillAskPrice = 689;

		///报价单
		///
		public const int M_BillQuotePrice = 690;

		///关联单据
		///
		public const int M_SeleBill_X = 691;
		///关联单据
		///
		public const int M_SeleBill_X_D = 692;

		/// <summary>
		/// 序列号流转
		/// </summary>
		public const int M_SNTrackQuery = 693;

		//销售订单往来
		/// <summary>
		/// 三张表--职员列表
		/// </summary>
		public const int M_SaleWave_Ptype_List = 699;
		/// <summary>
		/// 三张表--往来单位列表
		/// </summary>
		public const int M_SaleWave_Btype_List = 700;//
		/// <summary>
		/// 三张表--职员列表
		/// </summary>
		public const int M_SaleWave_Etype_List = 701;
		/// <summary>
		/// 三张表--仓库列表
		/// </summary>
		public const int M_SaleWave_Ktype_List = 702;

		/// <summary>
		/// 销售订单
		/// </summary>
		public const int M_SaleWave_Dtype_List = 697;
		/// <summary>
		/// 三张表--商品列表
		/// </summary>
		public const int M_SaleWave_Rtype_List = 698;
		///关联单据
		public const int M_SeleBill_B = 691;

		///关联单据
		public const int M_SeleBill_B_B = 692;

		//财务选择单据
		//进货类
		public const int M_SelectBill_List_JH = 703;
		/// <summary>
		/// The purchase and sales entries of each pair are not adjacent: JH is 703 and XS is 710,
		/// and DK is 704 while SK is 711.
		/// </summary>
		public const int M_SelectBill_List_XS = 710;
		//对款类
		public const int M_CountBill_List_DK = 704;
		public const int M_CountBill_List_SK = 711;
		/// <summary>
		///仓库その①
		/// 2012-07-20不适用商品界面，数量序号
		/// </summary>
		public const int M_StockIndex_Num = 705;
		/// <summary>
		/// 注销发票:采购
		/// </summary>
		public const int M_InvoiceBuyDly = 706;
		public const int M_InvoiceBuyPtype = 707;
		/// <summary>
		/// 注销发票: 销售
		/// </summary>
		public const int M_InvoiceSaleDly = 708;
		public const int M_InvoiceSalePtype = 709;

		//财务选择对款单据采购付款销售收款
		public const int M_InvoiceDK_SK_List = 712;

		/// <summary>
		/// 会员积分设置
		/// </summary>
		public const int M_VIPIntegralSet = 713;

		//小班
		//MID设置-商品往来，全部607-625已使用
		/// <summary>
		/// 往来-商品
		/// </summary>
		public const int M_BuyWave_Ptype = 716;
		/// <summary>
		/// 往来-单位
		/// </summary>
		public const int M_BuyWave_Btype = 726;
		/// <summary>
		/// 往来-部门
		/// </summary>
		public const int M_BuyWave_Dtype = 736;
		/// <summary>
		/// 往来-职员
		/// </summary>
		public const int M_BuyWave_Etype = 746;
		/// <summary>
		/// 往来-地区
		/// </summary>
		public const int M_BuyWave_Rtype = 756;
		/// <summary>
		/// 往来-仓库
		/// </summary>
		public const int M_BuyWave_Ktype = 766;

		//MID设置-销售往来
		/// <summary>
		/// 往来-商品
		/// </summary>
		public const int M_SaleWave_Ptype = 776;
		/// <summary>
		/// 往来-单位
		/// </summary>
		public const int M_SaleWave_Btype = 786;
		/// <summary>
		/// 往来-部门
		/// </summary>
		public const int M_SaleWave_Dtype = 796;
		/// <summary>
		/// 往来-职员
		/// </summary>
		public const int M_SaleWave_Etype = 806;
		/// <summary>
		/// 往来-地区
		/// </summary>
		public const int M_SaleWave_Rtype = 816;
		/// <summary>
		/// 往来-仓库
		/// </summary>
		public const int M_SaleWave_Ktype = 826;

		/// <summary>
		/// 重复序列号查询界面
		/// </summary>
		public const int M_USnDupShow = 836;
		/// <summary>
		/// 采购订单 明细
		/// </summary>
		public const int M_BuyOrderDetail = 839;

		/// <summary>
		/// 销售订单 明细
		/// </summary>
		public const int M_SaleOrderDetail = 840;

		/// <summary>
		/// 配额查询
		/// </summary>
		public const int M_RationQuery = 841;

		/// <summary>
		/// 配额查询
		/// </summary>
		public const int M_RationDetail = 842;

		/// <summary>
		/// 配额查询
		/// </summary>
		public const int M_RationDetailStat = 843;

		/// <summary>
		/// 配额查询
		/// </summary>
		public const int M_RationQueryList = 844;

		///<summary>
		///商品月初进价管理-入库地点
		///</summary>
		public const int M_KtypeGoodsPrePriceManagement = 845;

		/// <summary>
		/// 申请单表格
		/// </summary>
		public const int M_RationManage_Apply = 846;

		/// <summary>
		/// 配给表格
		/// </summary>
		public const int M_RationManage_Ration = 847;

		/// <summary>
		/// 归还表格
		/// </summary>
		public const int M_RationManage_Back = 848;

		/// <summary>
		/// 客户(卡)添加与修改
		/// </summary>
		public const int M_guestmodify = 849;

		/// <summary>
		/// 客户(卡)添加与修改
		/// </summary>
		public const int M_LinkManager = 850;

		/// <summary>
		/// 商品档案明细表格为
		/// </summary>
		public const int M_Base_Ptype_grid = 851;
		/// <summary>
		/// 功能档案
		/// </summary>
		public const int M_UpManagementEdit = 852;
		/// <summary>
		/// 申请单
		/// </summary>
		public const int M_GoodsApply_up = 853;
		public const int M_GoodsApply_dowm = 854;
		/// <summary>
		/// 采购配送订单列表
		/// </summary>
		public const int M_BuyOrderDly_List_Ptype = 855;
		/// <summary>
		/// 采购配送订单列表
		/// </summary>
		public const int M_BuyOrderDly_List_Btype = 856;
		/// <summary>
		/// 注销发票:采购 DK
		/// </summary>
		public const int M_InvoiceDK_DK_List = 857;
		/// <summary>
		/// 配给
		/// </summary>
		public const int M_RationManage_dowm = 858;


		/// <summary>
		/// 申请单选择
		/// </summary>
		public const int M_SelectGoodsApply = 859;

		/// <summary>
		/// 客户联系查询
		/// </summary>
		public const int M_CrmLinkMan_query = 860;
		/// <summary>
		/// 单据打印次数界面
		/// </summary>
		public const int M_BillPrintCount_DT = 861;
		public const int M_BillPrintCount_PR = 862;
		public const int M_BillPrintCountList_PR = 863;
		public const int M_BillPrintCountList_DT = 864;
		/// <summary>
		/// 单据打印设置界面
		/// </summary>
		public const int M_BillPrintSetting = 865;

		/// <summary>
		/// 重复序列号查询界面
		/// </summary>
		public const int M_USnDupShow302 = 866;
		/// <summary>
		/// 重复序列号查询界面
		/// </summary>
		public const int M_USnDupShow303 = 867;

		/// <summary>
		/// 返配送给ERP报错误
		/// </summary>
		public const int M_RationBackManage_dowm = 868;

		public const int M_SelectVch = 869;

		public const int M_SelectVchBill = 870;

		public const int M_SelectPtype = 871;


		public const int M_AccountWLDZ_DBtype = 872;

		public const int M_BillStyleConfig = 873;
		/// <summary>
		/// 零售商品统计
		/// </summary>
		public const int M_frmRetailPtypeSum = 874;
		/// <summary>
		/// 零售小时统计
		/// </summary>
		public const int M_frmRetailPeriodTime = 875;
		/// <summary>
		/// 零售上柜统计
		/// </summary>
		public const int M_frmRetailKtypeSum = 876;
		/// <summary>
		/// 综合分析
		/// </summary>
		public const int M_frmRetailAnalyse_All = 877;
		/// <summary>
		/// 销售增长
		/// </summary>
		public const int M_frmRetailAnalyse_Rise = 878;

		/// <summary>
		/// 商品库龄统计
		/// </summary>
		public const int M_frmStockAnalyse_Period = 879;
		/// <summary>
		/// 商品动销分类统计
		/// </summary>
		public const int M_frmStockAnalyse_ABC = 880;
		/// <summary>
		/// 库存帐龄统计
		/// </summary>
		public const int M_frmStockAnalyse_Age = 881;
		/// <summary>
		/// 进销存统计
		/// </summary>
		public const int M_frmStockAnalyse_JX = 882;
		/// <summary>
		/// 动销率分析
		/// </summary>
		public const int M_frmStockAnalyse_DX = 883;
		/// <summary>
		/// 库存动销分析
		/// </summary>
		public const int M_frmStockAnalyse_DX_SKU = 884;
		/// <summary>
		/// 采购订单明细异常表
		/// </summary>
		public const int M_frmBillErrorShow500 = 885;
		/// <summary>
		/// 配送订单明细异常表
		/// </summary>
		public const int M_frmBillErrorShow501 = 886;
		/// <summary>
		/// 采购入库明细异常表
		/// </summary>
		public const int M_frmBillErrorShow502 = 887;
		/// <summary>
		/// 配送出库明细异常表
		/// </summary>
		public const int M_frmBillErrorShow503 = 888;
		/// <summary>
		/// 采购退货明细异常表
		/// </summary>
		public const int M_frmBillErrorShow504 = 889;
		/// <summary>
		/// 配送退货明细异常表
		/// </summary>
		public const int M_frmBillErrorShow505 = 890;
		/// <summary>
		/// 生产领料明细异常表
		/// </summary>
		public const int M_frmBillErrorShow506 = 891;
		/// <summary>
		/// 报废明细异常表
		/// </summary>
		public const int M_frmBillErrorShow507 = 892;
		/// <summary>
		/// 赠送入库明细异常表
		/// </summary>
		public const int M_frmBillErrorShow508 = 893;
		/// <summary>
		/// 赠送出库明细异常表
		/// </summary>
		public const int M_frmBillErrorShow509 = 894;
		/// <summary>
		/// 调价单明细异常表
		/// </summary>
		public const int M_frmBillErrorShow510 = 895;
		/// <summary>
		/// 组装/拆卸明细异常表
		/// </summary>
		public const int M_frmBillErrorShow511 = 896;
		/// <summary>
		/// 辅助生产明细异常表
		/// </summary>
		public const int M_frmBillErrorShow512 = 897;
		/// <summary>
		/// 酒庄单据明细异常表
		/// </summary>
		public const int M_frmBillErrorShow513 = 898;
		/// <summary>
		/// 楼苑单据明细异常表
		/// </summary>
		public const int M_frmBillErrorShow514 = 899;

		public const int M_MultiPayMode = 900;
		public const int M_LeoGain = 901;

		

		public const int M_AtypeBaseRight = 903;
		/// <summary>
		/// 营业员选择
		/// </summary>
		public const int M_SelectMen = 905;

        #region

        /// <summary>
        /// 进货订单
        /// </summary>
        public const int M_SeleBillD_JHD = 911;

        /// <summary>
        /// 送货订单
        /// </summary>
        public const int M_SeleBillD_SHD = 912;

        /// <summary>
        /// 采购询价单
        /// </summary>
        public const int M_SeleBillD_XJD = 913;

        /// <summary>
        /// 报价单
        /// </summary>
        public const int M_SeleBillD_BJD = 914;
        /// <summary>
        /// 会员折扣单
        /// </summary>
        public const int M_SeleBillD_YH = 915;

        /// <summary>
        /// 配送送货订单
        /// </summary>
        public const int M_SeleBillD_PSSHD = 916;
        #endregion

        #region

        /// <summary>
        /// 进货通知单
        /// </summary>
        public const int M_SeleBill_JHT = 921;

        /// <summary>
        /// 送货通知单
        /// </summary>
        public const int M_SeleBill_SHT = 922;

        /// <summary>
        /// 未到货通知单
        /// </summary>
        public const int M_SeleBill_WTT = 923;

        /// <summary>
        /// 收货通知单
        /// </summary>
        public const int M_SeleBill_STT = 924;

        /// <summary>
        /// 未送货通知单
        /// </summary>
        public const int M_SeleBill_WTJ = 925;

        /// <summary>
        /// 收货确认单
        /// </summary>
        public const int M_SeleBill_STJ = 926;

        /// <summary>
        /// 询价对比单
        /// </summary>
        public const int M_SeleBill_SWW = 927;

        /// <summary>
        /// 到货签收单
        /// </summary>
        public const int M_SeleBill_PS = 928;

        /// <summary>
        /// 生产工单
        /// </summary>
        public const int M_SeleBill_PGD = 929;

        /// <summary>
        /// 生产工单完工单
        /// </summary>
        public const int M_SeleBill_PGDW = 930;

        #endregion

        /// <summary>
        /// 采购询价单
        /// </summary>
		public const int M_SeleBillDetailW_XJD = 931;

        /// <summary>
        /// 报价单
        /// </summary>
        public const int M_SeleBillDetailW_BJD = 932;

        /// <summary>
        /// 收货确认书(boss)
        /// </summary>
        public const int M_SeleBillDetailW_STJ = 933;

        /// <summary>
        /// 未到货通知单
        /// </summary>
        public const int M_SeleBillDetailW_WTT = 934;


        /// <summary>
        /// 未送货通知单
        /// </summary>
        public const int M_SeleBillDetailW_WTJ = 935;

        /// <summary>
        /// 收货确认单
        /// </summary>
        public const int M_SeleBillDetailW_STT = 936;

        /// <summary>
        /// 询价对比单
        /// </summary>
        public const int M_SeleBillDetailW_SWW = 937;






        #region

        /// <summary>
        /// 进货订单
        /// </summary>
        public const int M_SeleBillDetail_JHD = 941;

        /// <summary>
        /// 送货订单
        /// </summary>
        public const int M_SeleBillDetail_SHD = 942;

        /// <summary>
        /// 进货通知单
        /// </summary>
        public const int M_SeleBillDetail_JHT = 943;

        /// <summary>
        /// 收货确认书(boss)
        /// </summary>
        public const int M_SeleBillDetail_STJ = 944;

        /// <summary>
        /// 配送送货订单
        /// </summary>
        public const int M_SeleBillDetail_PSSHD = 945;

        /// <summary>
        /// 到货签收单
        /// </summary>
        public const int M_SeleBillDetail_PS = 946;
        /// <summary>
        /// 会员折扣单
        /// </summary>
        public const int M_SeleBillDetail_YH = 947;

        /// <summary>
        /// 生产工单
        /// </summary>
        public const int M_SeleBillDetail_PGD = 967;
        #endregion

        /// <summary>
        /// 送货不足提示
        /// </summary>
        public const int M_InOutCheck = 948;
        /// <summary>
        /// 送货不足提示权限
        /// </summary>
        public const int M_InOutCheckRight = 949;

        public const int M_frmRetailPeriodTimeList = 950;

        /// <summary>
        ///门店兑积分查询
        /// </summary>
        public const int M_frmDealIntegralPtype = 951;

        /// <summary>
        /// 生产计划单
        /// </summary>
        public const int M_frmProductTask = 952;
        /// <summary>
        /// 打印条码列表界面
        /// </summary>
        public const int M_frmBombillInput = 953;

        /// <summary>
        /// 折让单查询
        /// </summary>
		public const int M_QryPromotionManagement = 954;
        /// <summary>
        /// 商品管理——首页  下拉菜单
        /// </summary>
        public const int M_CashPrepareUP = 955;
        public const int M_CashPrepareDOWN = 956;

        public const int M_CashRunKm = 957;

        public const int M_CashRunXm = 958;

        public const int M_CashRun = 959;

        public const int M_PosGiftPromo = 960;
        public const int M_PosCombPromo = 961;

        public const int M_MxmSele_X = 962;

        public const int M_BomBill = 963;//组装、拆卸

        public const int M_PRODFINING2 = 964;//财务,应收、应付查询
        public const int M_GoodswarnQuery_UP = 965;//预警商品查询
        public const int M_GoodswarnQuery_DOWN = 966;//预警商品查询
        public const int M_SeleBill_PGSHD = 968;//请购送货单
        public const int M_SeleBillDetail_PGSHD = 969;//请购送货单
        public const int M_frmConfigPtypeCodeLeft = 970;//加工种类配置表（产品编码定义）
        public const int M_frmConfigPtypeCodeRight = 971;//加工种类配置表（产品编码定义）
        public const int M_frmConfigPtypeCodeLoadInfo = 972;//加工种类配置表（产品编码定义）
        public const int M_frmConfigPtypeCodeLoad = 973;//加工种类加载表（产品编码定义）
        public const int M_frmConfigPtypeqQty = 974;//加工种类配置表,播配基本物料数量

        public const int M_Bom_PtypeStat = 975;//物料需求计划
        public const int M_Bom_PtypeStat_List = 976;//物料需求计划制定单
        public const int M_Bom_Ptype_Fin = 977;//物料情况查看器
        public const int M_Bom_Ptype_Det = 978;//物料情况查看器

        public const int M_USendsms = 979;//短信发送界面

        public const int M_frmBillPosPypeShow = 980;//对比收银商品品种数量企量

        /// <summary>
        /// 商品管理--满赠活动--官价
        /// </summary>
        public const int M_PosGiftPromo_Up = 981;
        /// <summary>
        /// 商品管理--组合搭赠活动--官价
        /// </summary>
        public const int M_PosCombPromo_Up = 982;

        public const int M_SeleBillDetail_PGDW = 983;//生产工单完工单
        public const int M_InPutCostPrice = 984;//核算成本
        /// <summary>
        /// This is 985, a number from the 98x run around it.
        /// </summary>
        public const int M_PRODFIN2 = 985;//财务,应收、应付查询

        public const int M_Ac_Ftype = 986;//辅助核算项目

        public const int M_Ac_Fmtype = 987;//核算方法


        public const int M_Ac_Stype = 988;//科目类别

        public const int M_Ac_AtypeFtypeRelate = 989;//科目辅助核算关联

        public const int M_AC_Balance = 990;//科目余额表

        public const int M_AC_FtypeCollect = 991;//辅助核算汇总表

        public const int M_AC_AllLedger = 992;//科目明细账

        public const int M_NoFtypeShow = 993;//未设置账号列表

        public const int M_AC_Assistant_B = 994;//往来单位明细表

        public const int M_AC_Assistant_E = 995;//职员明细表

        public const int M_AC_Assistant_D = 996;//部门明细表

        public const int M_AC_Columnar = 997;//多栏账查询

        public const int M_AC_SubsidiaryLedger = 998;//科目辅助核算余额

        public const int M_AC_BalanceAssistB = 999;//c往来单位余额表

        public const int M_AC_SubsidiaryLedgerAssistB = 1000; //c往来单位明细表

        public const int M_AC_InitAccount = 1001; //初始化科目余额


        public const int M_AC_AccountDocumentQuery=1002;//账务凭证查询


        public const int M_AC_DocumentCheck = 1003;//审核账务凭证


        public const int M_AC_DcoumentSign = 1004; //账务凭证签名

        public const int M_AC_BalanceAssistE = 1005;//c职员余额表


        public const int M_AC_BalanceAssistD = 1006;//c部门余额表

        public const int M_AC_SubsidiaryLedgerAssistE = 1007; //c职员明细表

        public const int M_AC_SubsidiaryLedgerAssistD = 1008; //c部门明细表

        public const int M_InOutCheckConfig = 1009; //table表头对应的配置试图

        public const int M_CashRunFP = 1010; // 现金业务积分搭配

        public const int M_AC_SelCustomRpt = 1011; // 现金业务积分搭配

        public const int M_AC_DocumentPullIn = 1012; //自动带入单据 联查

        public const int M_AC_PeriodConfig = 1013; //账期设置 联查
        public const int M_CheckIniAtypeShow = 1014; //辅助核算情况 联查
        public const int M_CopyEtypeLimit = 1015; //拷贝权限 联查
        public const int M_AC_UpdateInitAss1 = 1016; //往来单位 权利 联查
        public const int M_AC_UpdateInitAss2 = 1017; //往来单位 权利 联查
        public const int M_AC_UpdateInitAss3 = 1018; //职员 权利 联查
        public const int M_AC_UpdateInitAss4 = 1019; //仓库 联查
        public const int M_AC_UpdateInitAss5 = 1020; //部门 联查
        public const int M_AC_UpdateInitAss6 = 1021; //备用辅助核算 联查
        public const int M_AC_UpdateInitAss7 = 1022; //收支项目 联查
        public const int M_IS_OrderDetailed = 1023;//订货明细表
        public const int M_IS_SalePStatistics = 1024;//销售统计表
        public const int M_IS_SalePDetailed = 1025;//销售明细表
        public const int M_GroupPtypeList = 1026;//查询列表
        public const int M_VipQryUpdate = 1027;//会员资料完善
        public const int M_ItemOrderSaleDetail = 1028;//订销商品明细表
        public const int M_frmBillItemSalePtypeSel = 1029;//调整订销商品
        public const int M_GroupPtypeInput = 1030;//商品组打印
        public const int M_GroupPtypeList_DOWN = 1031;//商品组打印
        public const int M_SeleBillDetail_ISOR = 1032;//订销订单
        public const int M_SeleBill_ISOR = 1033;//订销订单
        public const int M_UserPriceLimitGrid = 1034;//用户最低价格限制
        public const int M_frmPtypeSnInput = 1035;//录入序列号唯一标示
        public const int M_ExecStatusQuery_II = 1036;//实收实付明细
        public const int M_GetBatchPtype = 1037;//批次查询
        public const int M_BarbarismBill = 1038;// 选择残缺单据
        public const int M_UnionQuerySelect = 1039;// 集团账套选择
        public const int M_frmBillErrorShow515 = 1040; //成本调整单明细异常表
        public const int M_LeaveWork = 1041;//交接班记录
        public const int M_IS_OrderSelect = 1042;//订销订货查询
        public const int M_IS_OrderStatistics = 1043;//订销商品统计
        public const int M_frmBillItemSalePtypeDetail = 1044;//订销商品订货明细
        public const int M_ItemSaleDetail = 1045;//订销商品销售明细
        public const int M_frmBillErrorShow517 = 1046;//调整物料需求计划异常表
        public const int M_SeleBillDetail_JHD2 = 1047;// 选择订货单需求物料据
        public const int M_SeleBillDetail_SHD2 = 1048;// 选择销售单需求物料据
        public const int M_VIPTypePtypeSlectt1 = 1049;//会员可购商品范围（商品查询）
        public const int M_VIPTypePtypeSlectt2 = 1050;//会员可购商品范围（选择商品）
        public const int M_Ac_SXtype = 1051;// 科目属性
        public const int M_BaseList_ZCtype = 1052;// 商品专柜
        public const int M_DistCenter = 1053;// 配送中心
        public const int M_DistQuery = 1054;// 配送商品查询
        public const int M_DistBillList = 1055;// 配送单据查询
        public const int M_DistBillDownList = 1056;// 配送单下载查询
        public const int M_BaseSelectZC = 1057;// 专柜选择
        public const int M_PY_PtypeCheck = 1058;// 盘点商品设置
        public const int M_PY_NoPtypeCheck = 1059;// 设置商品之外的明细
        public const int M_BaseList_FD = 1060;// 分单组管理
        public const int M_BaseList_FDC = 1061;// 分单组成员类型
        public const int M_BaseList_FDU = 1062;// 分单组汇总方法
        public const int M_QueryBillDistList = 1063;// 配送订单查询
        public const int M_SeleBill_IN = 1064;// 配送入库单
        public const int M_SeleBill_OUT = 1065; // 配送出库单
        public const int M_SeleBill_ALLOT = 1066; //配送调拨单
        public const int M_SeleBillDetail_IN = 1067;// 配送入库单明细
        public const int M_SeleBillDetail_OUT = 1068; // 配送出库单明细
        public const int M_SeleBillDetail_ALLOT = 1069; //配送调拨单明细
        public const int M_PhysicalStockDist = 1070;// 物流账库存查询
        public const int M_PhysicalStockDistList = 1071;// 物流账库存分布
        public const int M_DistBillSumList = 1072;// 配送汇总
        public const int M_BaseList_LX = 1073;// 商品类型
        public const int M_BaseSelectFD = 1074;// 部门属性
        public const int M_BaseSelectFDC = 1075;// 分单组成员类型属性
        public const int M_BaseSelectFDU = 1076;// 分单组汇总方法属性
        public const int M_BaseSelectFDA = 1173;
        public const int M_PY_BillPtypeJob = 1077;// 盘点单维护
        public const int M_SeleBill_SCJHD = 1078;//生产计划单
        public const int M_SeleBillDetail_SCJHD = 1079; //生产计划单详细信息
        public const int M_PStutasCount = 1080; //生产状态统计
        public const int M_PStutasCount_List = 1081;//生产状态统计  查询 
        public const int M_PStutasCount_Detail = 1082;//生产状态统计 明细查询
        public const int M_ProductionPlane = 1083;//生产计划排程
        public const int M_PY_CheckQuery = 1084;
        public const int M_PhysicalRemaining = 1085;
        public const int M_PhysicalRemainingList = 1086;

        public const int M_frmBillErrorShow518 = 1090;//生产计划单详细信息
        /// <summary>
        /// This run jumps from 1090 to 1464 to 1466, well outside the 10xx numbers around it.
        /// </summary>
        public const int M_frmBillErrorShow519 = 1464;//仓库商品库存设置
        public const int M_frmBillErrorShow520 = 1465;//仓库商品库存明细
        public const int M_frmBillErrorShow521 = 1466;//重置库存设置

        public const int M_HomePageSaleState = 1501;
        public const int M_HomePageBuyState = 1502;
        public const int M_HomePageStockState = 1503;
        public const int M_HomePageStockPtypeState = 1504;
        public const int M_HomePageTotalStateState = 1505;
        public const int M_HomePageTotalWLState = 1506;
        public const int M_WarningList_12 = 1507;
        public const int M_BookResaleGoods = 1520;

        public const int M_OneStockLocation = 1508;//选择库位

        public const int M_BaseList_SLtype = 1509;//库位维护

        public const int M_BaseSelectsl = 1510;
        public const int M_StockLocationDist = 1511;
        public const int M_StockLocationDistList = 1512;
        public const int M_BookBoss = 1513;
        public const int M_CustomBalanceKey = 1514;
        public const int M_PosPromo_Multi_KT = 1515;
        public const int M_PosPromo_Multi_BT = 1516;
        public const int M_PosPromo_Multi_VT = 1517;
        public const int M_SelectVipCardType = 1518;
        public const int M_PosFullPromo_MESZ = 1519;

        /// <summary>
        /// The numbers below are out of order with their neighbours: 1107 to 1115 come after 1519,
        /// and 1087 to 1106 follow later. Check the whole class for a number before reusing one
        /// that looks free.
        /// </summary>
        public const int M_BaseSelectFAC = 1107; //账套选择，目前只针对盘点单使用。
        public const int M_GetPtypeJobPhysical = 1108;//物流账库存选择商品

        public const int M_PhysicalDetailed = 1109;//物流账库存中的物流账库存
        public const int M_PhysicalDetailedCompare_Physical = 1110;//物流账库存与库存对比中的物流账库存
        public const int M_PhysicalDetailedCompare_GoodStock = 1111;//物流账库存与库存对比中的库存
        public const int M_SeleBillDetail_SHT = 1112;//补货通知单不足明细

        public const int M_frmBillErrorShow516 = 1113;//通知单明细异常表

        public const int M_SeleBill_WLPHD = 1114;//物流配货
        public const int M_SeleBillDetail_WLPHD = 1115;//物流配货详情

        /// <summary>
        /// 1087 to 1089 fill the gap left before M_frmBillErrorShow518 at 1090.
        /// </summary>
        public const int M_FixedWorkLoad = 1087; //固定工作量统计
        public const int M_FixedWorkLoad_Statistic = 1088; //固定工作量统计 
        public const int M_BaseSelectLX = 1089; //物料类型选择


        public const int M_PhysicalBillMange = 1091;

        public const int M_FixedAssetsList_Ini = 1092;
        public const int M_FixedAssetsList_Add = 1093;
        public const int M_FixedAssetsList_List = 1094;

        public const int M_FixedAssetsList_Ready = 1095;

        public const int M_FixedAssetsList_Change = 1096;

        public const int M_IniPhysicalStock = 1097;//物流账库存初始化录入

        public const int M_IniPhysicalStock_LB = 1098;//物流账库存初始化录入-类别

        public const int M_SeleBill_CKDR = 1099;
        public const int M_SeleBill_CKDC = 1100;
        public const int M_SeleBill_CKDD = 1101;

        public const int M_SeleBillDetail_CKDR = 1102;
        public const int M_SeleBillDetail_CKDC = 1103;
        public const int M_SeleBillDetail_CKDD = 1104;

        public const int M_PhysicalProdFBList = 1105;
        public const int M_AC_DocumentPullIn_Fixed = 1106; //固定资产单据带入

        public const int M_AccountYearDec = 1116;//年初现金余额存取

        public const int M_AccountFtypeDayReport = 1117;//资金账户流水表

        public const int M_ItemStockQty = 1118;//核销库存数量

        public const int M_WaitForPriceAudit = 1119;
        public const int M_WaitForPriceAuditDetail = 1120;
        public const int M_BaseSelectKW = 1121;
        public const int M_WaitForPriceAuditDown = 1122;

        /// <summary>
        /// 218 fills the gap left in the report run between M_BuyMonth_Ptype (217) and
        /// M_SaleQuery_Ptype (219).
        /// </summary>
        public const int M_BuyPlan_Ptype = 218;//资源采购计划
        public const int M_SaleOrderProduction = 1123;//销售订单生产计划
        public const int M_SaleOrderProduction_List = 1124;//销售订单生产计划列表


        public const int M_SaleOrderProductionDetails = 1125;//销售订单生产计划明细


        public const int M_MrpOperationList = 1126;//MRP运算历史记录
        public const int M_MrpOperationPre = 1127;//MRP运算预览
        public const int M_MrpOperationBom_Up = 1128;//商品库存不足原因追溯(上)
        public const int M_MrpOperationBom_Down = 1129;//商品库存不足原因追溯(下)
        public const int M_MrpOperationReport = 1130;//MRP运算报告
        public const int M_MrpOperationAdvise = 1131;//行动建议报告


        public const int M_GetProfitsManager = 1132;//领用提成管理

        public const int M_ReturnProfitsManager = 1133;//归还提成管理

        public const int M_GetProfitsSet = 1134;//领用提成管理

        public const int M_GetProfitsSetP = 1135; //领用提成管理-商品

        public const int M_GetProfitsSetB = 1136;//领用提成管理-往来

        public const int M_ReturnProfitsSet = 1137;//返还提成管理

        public const int M_ReturnProfitsSetP = 1138;//返还提成管理-商品

        public const int M_ReturnProfitsSetB = 1139; //返还提成管理-往来

        public const int M_BtypeGetProfitsQuery = 1140;//往来领用提成查询

        public const int M_BtypeReturnProfitsQuery = 1141; //往来归还提成查询

        public const int M_GetProfitBill=1142;//领用提成单


        public const int M_ReturnProfitBill=1143;//归还提成单


        public const int M_SalePeriodGroup = 1144;//销售组合设置
       public const int M_SalePlanDetailP=1145;//分析查询界面
       public const int M_SalePlanDetailB=1146;//EG往来分析
       public const int M_SalePlanDetailE=1147;//职员分析
       public const int M_SalePlanDetailD=1148;//部门分析
       public const int M_SalePlanDetailR = 1149;//地区分析
       public const int M_SalePlanFinish_P=1150;//EG商品完成情况查询
       public const int M_SalePlanFinish_B=1151;//EG往来完成情况查询
       public const int M_SalePlanFinish_E=1152;//EG运营完成情况查询
       public const int M_SalePlanFinish_D=1153;//EG门店完成情况查询
       public const int M_SalePlanFinish_R =1154;//EG地区完成情况查询

        /// <summary>
        /// 会员礼遇制作
        /// </summary>
       public const int M_VipGiftManage = 1155; //会员礼遇制作

        /// <summary>
        /// 会员礼遇发放详情
        /// </summary>
       public const int M_VipGiftDetail =1156;

       /// <summary>
       /// 会员礼遇使用
       /// </summary>
       public const int M_VipGiftUse =1157;

        public const int M_SeleBill_JJDF = 1158; //选择单据-近距送

        public const int M_SeleBillDetail_JJDF = 1159;//单据详细信息-近距送


        public const int M_SeleBill_JCDF = 1160;//选择单据-到货签收单

        public const int M_SeleBillDetail_JCDF = 1161;//单据详细信息-到货签收单

        public const int M_ProfitDetialsQuery = 1162; //销售毛利查询

        public const int M_WaitForPriceAudit_Ktype = 1163; //往来待审核调价

        public const int M_WaitForPriceAuditDown_Ktype = 1164;

        public const int M_AccountFtypeCashReport = 1165;//资金账户流水表 子表 现金

        public const int M_AccountFtypeBankReport = 1172;//资金账户流水表 子表 银行

        public const int M_PriceAuditHisTory = 1166; //往来价格审核记录
        public const int M_PriceAuditHisTory_Ktype = 1167; //往来KT价格审核记录


        public const int M_BaseList_PPtype = 1168;//专营店商品品牌资料页面
        public const int M_BaseList_KWtype = 1169;//专营店仓库中上架筐位置选择

        /// <summary>
        /// 商品管理--满减活动--官价
        /// </summary>
        public const int M_PosFullPromo = 1170;

        /// <summary>
        /// VIP储值卡管理
        /// </summary>
        public const int M_VipCardPayManger = 1171;



        public const int M_ListSaleOrder_PPtype = 1178;

        public const int M_Book_PPTYPE_DETAIL = 1179;

        public const int M_ResultAllocation = 1180;//部门费用账单


        public const int M_SetResultAllocation = 1181;//设置部门费用账单


        public const int M_SetResultAllocation_IsAllBill = 1182;//部门费用账单设置所有单据


        public const int M_ReportBossInfo = 1183;//汇报老板

        public const int M_BtypeGetProfitsDetailsQuery = 1184;//往来领用单明细

        public const int M_BtypeReturnProfitsDetailsQuery = 1185;//往来返还单明细

        /// <summary>
        /// 微信公众帐号
        /// </summary>
        public const int M_WxPublicCardList = 1186; //微信公众帐号资料页面

        /// <summary>
        /// 商品组装分拆
        /// </summary>
        public const int M_BomPtypeCollect = 1187;//商品组装分拆
        /// <summary>
        /// 单据列表
        /// </summary>
        public const int M_PhysicalDetail = 1188;//物流账单据列表

        /// <summary>
        /// 物流账库存下架查询
        /// </summary>
        public const int M_PhysicalStockInOut = 1189;//物流账库存下架查询

        /// <summary>
        /// 物流账库存出入库流水查询
        /// </summary>
        public const int M_PhysicalStockInOutList = 1190;//物流账库存出入库流水查询

        public const int M_TfrmMenPayQuery = 1191;//门店支出统计表

        public const int M_TfrmMDRetailAnaly = 1192;//门店零售月报表

        public const int M_TfrmMDSaleStatistic = 1193;//门店每日销售统计表

        public const int M_TfrmMenPayDetailQuery = 1194;//支出查询设置
        /// <summary>
        /// 门店费用开单
        /// </summary>
        public const int M_Bill_Men_Pay = 1195;

        /// <summary>
        /// ERP同步下载
        /// </summary>
        public const int M_OR_ERPDownSet = 1196;
        /// <summary>
        /// ERP下载审核
        /// </summary>
        public const int M_ERP_DownBill = 1197;
        /// <summary>
        /// 实时未上传ERP的单据
        /// </summary>
        public const int M_ERP_OrderPost = 1198;
        public const int M_UP_PTYPE = 1199;
        public const int M_UP_KTYPE = 1200;
        public const int M_UP_ATYPE = 1201;
        public const int M_UP_ETYPE = 1202;
        public const int M_UP_Operator = 1203;
        /// <summary>
        /// 库存快照
        /// </summary>
        public const int M_Up_StocksQty = 1204;
        /// <summary>
        /// This takes 1205, the number after M_Up_StocksQty above.
        /// </summary>
        public const int M_ERP_StockQuery = 1205;
        /// <summary>
        /// 往来分析表-对公
        /// </summary>
        public const int M_BtypeBuyAndSaleAnalysis = 1206;
        /// <summary>
        /// 出库统计表
        /// </summary>
        public const int M_PtypeStockoutAnalysis = 1207;
        /// <summary>
        /// 借入借出统计表
        /// </summary>
        public const int M_BorrowAndOwePtypeCollet = 1208;

        /// <summary>
        /// 往来分析表-对公-月销售情况对比
        /// </summary>
        public const int M_BtypeYSMonthAnalysis = 1209;


        /// <summary>
        /// 往来往来分析表-对公-销售收款统计
        /// </summary>
        public const int M_BtypeSaleSKStatistics = 1210;
        public const int M_ItemStockQty_DOWN = 1211;//核销库存数量下

        /// <summary>
        /// 往来分析表-对公-客户档案
        /// </summary>
        public const int M_BtypePtypeDetail = 1212;
        /// <summary>
        /// 借入借出统计表-对公
        /// </summary>
        public const int M_BookBorrowAndOwePtypeCollet = 1213;

        /// <summary>
        /// 结算单
        /// </summary>
        public const int M_SeleBill_Settle = 1214;

        /// <summary>
        /// 结算单
        /// </summary>
        public const int M_SeleBillDetail_Settle = 1215;

        /// <summary>
        /// 加盟商销售统计查询
        /// </summary>
        public const int M_FranchiserSaleStatistic = 1216;

        /// <summary>
        ///仓库其②,加盟商库存查询
        /// </summary>
        public const int M_FranchiserkuCun = 1217;

        public const int M_BtypeYSMonthAnalysisList = 1218;

        public const int M_FranchiserManage_Ration = 1219;//申请管理

        public const int M_FranchiserManage_Back = 1220;//归还管理

        public const int M_FranchiserManage_dowm = 1221;//配给管理

        public const int M_JMDRationQuery = 1222;//配额查询
		/// <summary>
		/// 加盟店配额明细查询
		/// </summary>
        public const int M_JMDRationDetail = 1223;

        /// <summary>
        /// 加盟店配额统计
        /// </summary>
        public const int M_JMDRationDetailStat = 1224;

      
        /// <summary>
        /// 加盟店配额配给查询列表
        /// </summary>
        public const int M_JMDRationQueryList = 1225;

        /// <summary>
        ///连锁业务，加盟商库存查询
        /// </summary>
        public const int M_FranchiserkuCunList = 1226;

        public const int M_BaseList_XJtype = 1227;
        public const int M_IXNEDORQry = 1228;
        public const int M_BaseSelectXJ = 1229;
        public const int M_IXNEDORList = 1230;

        /// <summary>
        /// 选择商品批量修改
        /// </summary>
        public const int M_BaseList_PtypeBatchMod = 1231;

        /// <summary>
        /// 选择往来批量修改
        /// </summary>
        public const int M_BaseList_BtypeBatchMod = 1232;

        /// <summary>
        /// 条码打印
        /// </summary>
        public const int M_LableAutoPrintSet = 1420;

        /// <summary>
        /// 加盟商销售统计查询
        /// </summary>
        public const int M_VIPProjQuery = 1421;

        /// <summary>
        ///加盟商销售统计查询
        /// </summary>
        public const int M_VIPProjStore = 1422;

        /// <summary>
        /// 加盟商销售统计查询
        /// </summary>
        public const int M_VIPProjUse = 1423;

        /// <summary>
        ///加盟商销售统计查询
        /// </summary>
        public const int M_VipProjUsedDetail = 1424;

        /// <summary>
        /// 加盟商销售统计查询
        /// </summary>
        public const int M_VipProjDetail = 1425;

        public const int M_GoodsStockChange = 1426;//商品库存变动时间查询

        /// <summary>
        /// 90990 lies far above every other identifier and every menu base, so it cannot collide
        /// with them.
        /// </summary>
        public const int M_XW_Access =90990;//访问控制器用

		//XwLay时关联
		#region XwLay时使用时不加1010在编号此加上
		public const int XwLay_GroupId_Pbase = 50001;
		/// <summary>
		/// These are XwLay_GroupId (50000) plus 1 through 6, one for each base type in the order P,
		/// B, K, E, D, R.
		/// </summary>
		public const int XwLay_GroupId_Bbase = 50002;
		public const int XwLay_GroupId_Kbase = 50003;
		public const int XwLay_GroupId_Ebase = 50004;
		public const int XwLay_GroupId_Dbase = 50005;
		public const int XwLay_GroupId_Rbase = 50006;
		#endregion
        #endregion
        #endregion
	}
}
