#pragma warning disable
using Carpa.Net;
using Carpa.Collections;
using System.Collections.Generic;
using Carpa.Data;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using Carpa.Net.Channels;
using Carpa.Data.Channels;

namespace CarpaServer.Other.VipGift.Proxy
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("M-Platform.NET", "4.0")]
public class VipGiftUseServiceProxy : Carpa.Net.PageServiceProxy
{
	
	
	 public VipGiftUseServiceProxy() :
	base("CarpaServer/CarpaServer.Other.VipGift.VipGiftUseService.ajax")
	{}
	
	public void GetDeptID(string etypeID ,WebServiceSucceedEventHandler<string>  onSuccess)
	{
		this.Invoke<string>("GetDeptID",new HashObject(new string[]{"etypeID"},new object[]{ etypeID}),onSuccess,(WebServiceFailedEventHandler)null);
	}
	
	public string GetDeptID(string etypeID )
	{
		return this.Invoke<string>("GetDeptID",new HashObject(new string[]{"etypeID"},new object[]{ etypeID}));
	}
	
	public void GetVipCardInfo(string cardid ,WebServiceSucceedEventHandler<IHashObject>  onSuccess)
	{
		this.Invoke<IHashObject>("GetVipCardInfo",new HashObject(new string[]{"cardid"},new object[]{ cardid}),onSuccess,(WebServiceFailedEventHandler)null);
	}
	
	public IHashObject GetVipCardInfo(string cardid )
	{
		return this.Invoke<IHashObject>("GetVipCardInfo",new HashObject(new string[]{"cardid"},new object[]{ cardid}));
	}
	
	public void GetLastDate(WebServiceSucceedEventHandler<string>  onSuccess)
	{
		this.Invoke<string>("GetLastDate",new HashObject(),onSuccess,(WebServiceFailedEventHandler)null);
	}
	
	public string GetLastDate()
	{
		return this.Invoke<string>("GetLastDate",new HashObject());
	}
	
	public void GetDefaultAtypeLimit(int vchtype ,string AtypeID ,WebServiceSucceedEventHandler<string>  onSuccess)
	{
		this.Invoke<string>("GetDefaultAtypeLimit",new HashObject(new string[]{"vchtype","AtypeID"},new object[]{ vchtype, AtypeID}),onSuccess,(WebServiceFailedEventHandler)null);
	}
	
	public string GetDefaultAtypeLimit(int vchtype ,string AtypeID )
	{
		return this.Invoke<string>("GetDefaultAtypeLimit",new HashObject(new string[]{"vchtype","AtypeID"},new object[]{ vchtype, AtypeID}));
	}
	
	public void GetBillNumber(int vchtype ,string macAddress ,WebServiceSucceedEventHandler<string>  onSuccess)
	{
		this.Invoke<string>("GetBillNumber",new HashObject(new string[]{"vchtype","macAddress"},new object[]{ vchtype, macAddress}),onSuccess,(WebServiceFailedEventHandler)null);
	}
	
	public string GetBillNumber(int vchtype ,string macAddress )
	{
		return this.Invoke<string>("GetBillNumber",new HashObject(new string[]{"vchtype","macAddress"},new object[]{ vchtype, macAddress}));
	}
	
	public void LoadVipGiftBillNdx(IHashObject  param ,WebServiceSucceedEventHandler<IHashObject>  onSuccess)
	{
		this.Invoke<IHashObject>("LoadVipGiftBillNdx",new HashObject(new string[]{"param"},new object[]{ param}),onSuccess,(WebServiceFailedEventHandler)null);
	}
	
	public void LoadVipGiftBillDetail(IHashObject  param ,WebServiceSucceedEventHandler<System.Collections.IList>  onSuccess)
	{
		this.Invoke<System.Collections.IList>("LoadVipGiftBillDetail",new HashObject(new string[]{"param"},new object[]{ param}),onSuccess,(WebServiceFailedEventHandler)null);
	}
	
	public void SaveTmpVipGiftUseDly(string sDealGuid ,string sFGUID_VGU ,System.Collections.IList  list ,WebServiceSucceedEventHandler<string>  onSuccess)
	{
		this.Invoke<string>("SaveTmpVipGiftUseDly",new HashObject(new string[]{"sDealGuid","sFGUID_VGU","list"},new object[]{ sDealGuid, sFGUID_VGU, list}),onSuccess,(WebServiceFailedEventHandler)null);
	}
	
	public string SaveTmpVipGiftUseDly(string sDealGuid ,string sFGUID_VGU ,System.Collections.IList  list )
	{
		return this.Invoke<string>("SaveTmpVipGiftUseDly",new HashObject(new string[]{"sDealGuid","sFGUID_VGU","list"},new object[]{ sDealGuid, sFGUID_VGU, list}));
	}
	
	public void SaveVipGiftUseDly(IHashObject  param ,WebServiceSucceedEventHandler<string>  onSuccess)
	{
		this.Invoke<string>("SaveVipGiftUseDly",new HashObject(new string[]{"param"},new object[]{ param}),onSuccess,(WebServiceFailedEventHandler)null);
	}
	
	public string SaveVipGiftUseDly(IHashObject  param )
	{
		return this.Invoke<string>("SaveVipGiftUseDly",new HashObject(new string[]{"param"},new object[]{ param}));
	}
	
	public void SaveVipGiftUse(IHashObject  param ,WebServiceSucceedEventHandler<IHashObject>  onSuccess)
	{
		this.Invoke<IHashObject>("SaveVipGiftUse",new HashObject(new string[]{"param"},new object[]{ param}),onSuccess,(WebServiceFailedEventHandler)null);
	}
	
	public IHashObject SaveVipGiftUse(IHashObject  param )
	{
		return this.Invoke<IHashObject>("SaveVipGiftUse",new HashObject(new string[]{"param"},new object[]{ param}));
	}
	
	public void DeleteData(string ADelType ,string AFGUID_VGU ,WebServiceSucceedEventHandler  onSuccess)
	{
		this.Invoke("DeleteData",new HashObject(new string[]{"ADelType","AFGUID_VGU"},new object[]{ ADelType, AFGUID_VGU}),onSuccess,(WebServiceFailedEventHandler)null);
	}
	
	public void DeleteData(string ADelType ,string AFGUID_VGU )
	{
		this.Invoke("DeleteData",new HashObject(new string[]{"ADelType","AFGUID_VGU"},new object[]{ ADelType, AFGUID_VGU}));
	}
	
	public void SaveBillData(IHashObject  billData ,WebServiceSucceedEventHandler<object>  onSuccess)
	{
		this.Invoke<object>("SaveBillData",new HashObject(new string[]{"billData"},new object[]{ billData}),onSuccess,(WebServiceFailedEventHandler)null);
	}
	
	public object SaveBillData(IHashObject  billData )
	{
		return this.Invoke<object>("SaveBillData",new HashObject(new string[]{"billData"},new object[]{ billData}));
	}
	
	public void CreateDraftDly(IHashObject  sqlParams ,WebServiceSucceedEventHandler<IHashObject>  onSuccess)
	{
		this.Invoke<IHashObject>("CreateDraftDly",new HashObject(new string[]{"sqlParams"},new object[]{ sqlParams}),onSuccess,(WebServiceFailedEventHandler)null);
	}
	
	public IHashObject CreateDraftDly(IHashObject  sqlParams )
	{
		return this.Invoke<IHashObject>("CreateDraftDly",new HashObject(new string[]{"sqlParams"},new object[]{ sqlParams}));
	}
	
	public void CheckVchData(IHashObject  billData ,WebServiceSucceedEventHandler<IHashObject>  onSuccess)
	{
		this.Invoke<IHashObject>("CheckVchData",new HashObject(new string[]{"billData"},new object[]{ billData}),onSuccess,(WebServiceFailedEventHandler)null);
	}
	
	public IHashObject CheckVchData(IHashObject  billData )
	{
		return this.Invoke<IHashObject>("CheckVchData",new HashObject(new string[]{"billData"},new object[]{ billData}));
	}
	
	public void DeleteSaveDraft(IHashObject  billData ,WebServiceSucceedEventHandler  onSuccess)
	{
		this.Invoke("DeleteSaveDraft",new HashObject(new string[]{"billData"},new object[]{ billData}),onSuccess,(WebServiceFailedEventHandler)null);
	}
	
	public void DeleteSaveDraft(IHashObject  billData )
	{
		this.Invoke("DeleteSaveDraft",new HashObject(new string[]{"billData"},new object[]{ billData}));
	}
	
	public void LoadBillSNDetailData(string state ,int AVchcode ,int AVchtype ,WebServiceSucceedEventHandler<System.Collections.IList>  onSuccess)
	{
		this.Invoke<System.Collections.IList>("LoadBillSNDetailData",new HashObject(new string[]{"state","AVchcode","AVchtype"},new object[]{ state, AVchcode, AVchtype}),onSuccess,(WebServiceFailedEventHandler)null);
	}
	
	public System.Collections.IList LoadBillSNDetailData(string state ,int AVchcode ,int AVchtype )
	{
		return this.Invoke<System.Collections.IList>("LoadBillSNDetailData",new HashObject(new string[]{"state","AVchcode","AVchtype"},new object[]{ state, AVchcode, AVchtype}));
	}
	
	public void LoadBillpgDetailData(string state ,int AVchcode ,int AVchtype ,WebServiceSucceedEventHandler<System.Collections.IList>  onSuccess)
	{
		this.Invoke<System.Collections.IList>("LoadBillpgDetailData",new HashObject(new string[]{"state","AVchcode","AVchtype"},new object[]{ state, AVchcode, AVchtype}),onSuccess,(WebServiceFailedEventHandler)null);
	}
	
	public System.Collections.IList LoadBillpgDetailData(string state ,int AVchcode ,int AVchtype )
	{
		return this.Invoke<System.Collections.IList>("LoadBillpgDetailData",new HashObject(new string[]{"state","AVchcode","AVchtype"},new object[]{ state, AVchcode, AVchtype}));
	}
}

}
namespace CarpaServer.Other.Proxy
{

	[System.CodeDom.Compiler.GeneratedCodeAttribute("M-Platform.NET", "4.0")]
public class UpdateToAcServiceProxy : Carpa.Net.PageServiceProxy
{
	
	
	 public UpdateToAcServiceProxy() :
	base("CarpaServer/CarpaServer.Other.UpdateToAcService.ajax")
	{}
	
	public void ExistsLendAndBrrow(WebServiceSucceedEventHandler<int>  onSuccess)
	{
		this.Invoke<int>("ExistsLendAndBrrow",new HashObject(),onSuccess,(WebServiceFailedEventHandler)null);
	}
	
	public int ExistsLendAndBrrow()
	{
		return this.Invoke<int>("ExistsLendAndBrrow",new HashObject());
	}
	
	public void CutDecimal(WebServiceSucceedEventHandler<IHashObject>  onSuccess)
	{
		this.Invoke<IHashObject>("CutDecimal",new HashObject(),onSuccess,(WebServiceFailedEventHandler)null);
	}
	
	public IHashObject CutDecimal()
	{
		return this.Invoke<IHashObject>("CutDecimal",new HashObject());
	}
	
	public void AcIniMenu(WebServiceSucceedEventHandler  onSuccess)
	{
		this.Invoke("AcIniMenu",new HashObject(),onSuccess,(WebServiceFailedEventHandler)null);
	}
	
	public void AcIniMenu()
	{
		this.Invoke("AcIniMenu",new HashObject());
	}
	
	public void IsWebHostSepre(WebServiceSucceedEventHandler<bool>  onSuccess)
	{
		this.Invoke<bool>("IsWebHostSepre",new HashObject(),onSuccess,(WebServiceFailedEventHandler)null);
	}
	
	public bool IsWebHostSepre()
	{
		return this.Invoke<bool>("IsWebHostSepre",new HashObject());
	}
	
	public void IsFileExsit(string fileName ,WebServiceSucceedEventHandler<bool>  onSuccess)
	{
		this.Invoke<bool>("IsFileExsit",new HashObject(new string[]{"fileName"},new object[]{ fileName}),onSuccess,(WebServiceFailedEventHandler)null);
	}
	
	public bool IsFileExsit(string fileName )
	{
		return this.Invoke<bool>("IsFileExsit",new HashObject(new string[]{"fileName"},new object[]{ fileName}));
	}
	
	public void BackupDataBase(string backupName ,WebServiceSucceedEventHandler<int>  onSuccess)
	{
		this.Invoke<int>("BackupDataBase",new HashObject(new string[]{"backupName"},new object[]{ backupName}),onSuccess,(WebServiceFailedEventHandler)null);
	}
	
	public void WriteBackupInfo(string backupName ,WebServiceSucceedEventHandler<int>  onSuccess)
	{
		this.Invoke<int>("WriteBackupInfo",new HashObject(new string[]{"backupName"},new object[]{ backupName}),onSuccess,(WebServiceFailedEventHandler)null);
	}
}

}
namespace CarpaServer.Other.VipCard.Proxy
{

	[System.CodeDom.Compiler.GeneratedCodeAttribute("M-Platform.NET", "4.0")]
public class VipCardQueryServiceProxy : Carpa.Net.PageServiceProxy
{
	
	
	 public VipCardQueryServiceProxy() :
	base("CarpaServer/CarpaServer.Other.VipCard.VipCardQueryService.ajax")
	{}
	
	public void GetVipInfo(IHashObject  queryParams ,WebServiceSucceedEventHandler<IHashObject>  onSuccess)
	{
		this.Invoke<IHashObject>("GetVipInfo",new HashObject(new string[]{"queryParams"},new object[]{ queryParams}),onSuccess,(WebServiceFailedEventHandler)null);
	}
	
	public IHashObject GetVipInfo(IHashObject  queryParams )
	{
		return this.Invoke<IHashObject>("GetVipInfo",new HashObject(new string[]{"queryParams"},new object[]{ queryParams}));
	}
}

}
namespace CarpaServer.Other.QKShop.Proxy
{

	[System.CodeDom.Compiler.GeneratedCodeAttribute("M-Platform.NET", "4.0")]
public class OnRBindServiceProxy : Carpa.Net.PageServiceProxy
{
	
	
	 public OnRBindServiceProxy() :
	base("CarpaServer/CarpaServer.Other.QKShop.OnRBindService.ajax")
	{}
	
	public void ErpCheckerpdataProc(string mode ,WebServiceSucceedEventHandler<int>  onSuccess)
	{
		this.Invoke<int>("ErpCheckerpdataProc",new HashObject(new string[]{"mode"},new object[]{ mode}),onSuccess,(WebServiceFailedEventHandler)null);
	}
	
	public int ErpCheckerpdataProc(string mode )
	{
		return this.Invoke<int>("ErpCheckerpdataProc",new HashObject(new string[]{"mode"},new object[]{ mode}));
	}
	
	public void bind(IHashObject  param ,WebServiceSucceedEventHandler<IHashObject>  onSuccess)
	{
		this.Invoke<IHashObject>("bind",new HashObject(new string[]{"param"},new object[]{ param}),onSuccess,(WebServiceFailedEventHandler)null);
	}
	
	public IHashObject bind(IHashObject  param )
	{
		return this.Invoke<IHashObject>("bind",new HashObject(new string[]{"param"},new object[]{ param}));
	}
	
	public void GetSQLVersion(WebServiceSucceedEventHandler<bool>  onSuccess)
	{
		this.Invoke<bool>("GetSQLVersion",new HashObject(),onSuccess,(WebServiceFailedEventHandler)null);
	}
	
	public bool GetSQLVersion()
	{
		return this.Invoke<bool>("GetSQLVersion",new HashObject());
	}
}

}
namespace CarpaServer.Other.EShop.Proxy
{

	[System.CodeDom.Compiler.GeneratedCodeAttribute("M-Platform.NET", "4.0")]
public class EshopGoodsStockUpdateServiceProxy : Carpa.Net.PageServiceProxy
{
	
	
	 public EshopGoodsStockUpdateServiceProxy() :
	base("CarpaServer/CarpaServer.Other.EShop.EshopGoodsStockUpdateService.ajax")
	{}
	
	public void GetSakeType(string shopid ,WebServiceSucceedEventHandler<System.Collections.IList>  onSuccess)
	{
		this.Invoke<System.Collections.IList>("GetSakeType",new HashObject(new string[]{"shopid"},new object[]{ shopid}),onSuccess,(WebServiceFailedEventHandler)null);
	}
	
	public void GetGridData(IHashObject  parms ,WebServiceSucceedEventHandler<System.Collections.IList>  onSuccess)
	{
		this.Invoke<System.Collections.IList>("GetGridData",new HashObject(new string[]{"parms"},new object[]{ parms}),onSuccess,(WebServiceFailedEventHandler)null);
	}
	
	public void UpdateQty(System.Collections.IList  DataList ,string shopid ,WebServiceSucceedEventHandler<IHashObject>  onSuccess)
	{
		this.Invoke<IHashObject>("UpdateQty",new HashObject(new string[]{"DataList","shopid"},new object[]{ DataList, shopid}),onSuccess,(WebServiceFailedEventHandler)null);
	}
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("M-Platform.NET", "4.0")]
public class EShopConfigPtypeLoadServiceProxy : Carpa.Net.PageServiceProxy
{
	
	
	 public EShopConfigPtypeLoadServiceProxy() :
	base("CarpaServer/CarpaServer.Other.EShop.EShopConfigPtypeLoadService.ajax")
	{}
	
	public void UpdateEshopPtype(System.Collections.IList  DataList ,bool  NeedUpdate ,WebServiceSucceedEventHandler<string>  onSuccess)
	{
		this.Invoke<string>("UpdateEshopPtype",new HashObject(new string[]{"DataList","NeedUpdate"},new object[]{ DataList, NeedUpdate}),onSuccess,(WebServiceFailedEventHandler)null);
	}
}

}
namespace CarpaServer.Init.Proxy
{

	[System.CodeDom.Compiler.GeneratedCodeAttribute("M-Platform.NET", "4.0")]
public class ModifyinitQtySLServiceProxy : Carpa.Net.PageServiceProxy
{
	
	
	 public ModifyinitQtySLServiceProxy() :
	base("CarpaServer/CarpaServer.Init.ModifyinitQtySLService.ajax")
	{}
	
	public void CheckSL(string sls ,WebServiceSucceedEventHandler<string>  onSuccess)
	{
		this.Invoke<string>("CheckSL",new HashObject(new string[]{"sls"},new object[]{ sls}),onSuccess,(WebServiceFailedEventHandler)null);
	}
	
	public string CheckSL(string sls )
	{
		return this.Invoke<string>("CheckSL",new HashObject(new string[]{"sls"},new object[]{ sls}));
	}
}

}
