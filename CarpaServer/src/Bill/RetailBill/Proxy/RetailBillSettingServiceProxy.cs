/*
 * Gives client code typed calls to the service at the address passed to the base constructor.
 * Every method packs its arguments into a HashObject, keyed by parameter name, and hands that
 * object with a method-name string to the inherited Invoke. Most operations come in two forms: one
 * takes an onSuccess handler and returns nothing, and the other returns the result of Invoke
 * directly. GetService, SetBaseRight, GetPosInfo and HotKeyDefaul have only the handler form. The
 * class declares no fields of its own, so nothing here ties the calls to any order.
 */
namespace CarpaServer.Bill.RetailBill.Proxy
{
    using System.Collections;
    using Carpa.Net;
    using Carpa.Collections;

    /// <summary>
    /// RetailBillSettingServiceProxy 类型实现页面代理
    /// </summary>
    public class RetailBillSettingServiceProxy : Carpa.Net.PageServiceProxy
    {
        /// <summary>
        /// 初始化 <see cref="RetailBillSettingServiceProxy"/> 类的新实例
        /// </summary>
        public RetailBillSettingServiceProxy() : base("CarpaServer/CarpaServer.Bill.RetailBill.RetailBillSettingService.ajax")
        {
        }
        /// <summary>
        /// 是否含数量小数类型
        /// </summary>
        public void IsSonNuber(string parid, string tabName, string typeid, WebServiceSucceedEventHandler<bool> onSuccess)
        {
            // The names array and the values array are listed in the same order, so name i goes
            // with value i; adding or reordering a parameter means editing both arrays together.
            // The generic argument types the result as bool, and it is passed to onSuccess rather
            // than returned.
            Invoke<bool>("IsSonNuber",
                          new HashObject(new string[] { "parid", "tabName", "typeid" }, new object[] { parid, tabName, typeid  }),
                          onSuccess);
        }
        /// <summary>
        /// 是否含数量小数类型
        /// </summary>
        public bool IsSonNuber(string parid, string tabName, string typeid)
        {
            // Builds the same request as the handler form above, but the bool comes back as the
            // return value of Invoke.
            return Invoke<bool>("IsSonNuber",
                          new HashObject(new string[] { "parid", "tabName", "typeid" }, new object[] { parid, tabName, typeid  }));
        }

        /// <summary>
        /// 获取门店服务
        /// </summary>
        public void GetService(WebServiceSucceedEventHandler onSuccess)
        {
            // No arguments are needed, so an empty HashObject is sent; because the non-generic
            // Invoke is used, onSuccess receives no typed result.
            Invoke("GetService",
                          new HashObject(),
                          onSuccess);
        }

        /// <summary>
        /// 保存门店管理权限
        /// </summary>
        public void SetBaseRight(IHashObject obj, WebServiceSucceedEventHandler<int> onSuccess)
        {
            // The caller's obj travels whole as one value under the key "obj", and its inner
            // fields are not read here; the int result goes to onSuccess.
            Invoke<int>("SetBaseRight",
                          new HashObject(new string[] { "obj" }, new object[] { obj  }),
                          onSuccess);
        }

        /// <summary>
        /// 保存零售配置项
        /// </summary>
        public void SaveRetailConfig(IHashObject data, WebServiceSucceedEventHandler onSuccess)
        {
            // data is passed through under the key "data"; this handler form and the overload
            // below build identical argument sets.
            Invoke("SaveRetailConfig",
                          new HashObject(new string[] { "data" }, new object[] { data  }),
                          onSuccess);
        }
        /// <summary>
        /// 保存零售配置项
        /// </summary>
        public void SaveRetailConfig(IHashObject data)
        {
            // This form takes no handler and returns nothing, so the call itself gives the caller
            // no result.
            Invoke("SaveRetailConfig",
                          new HashObject(new string[] { "data" }, new object[] { data  }));
        }

        /// <summary>
        /// 机构模块下PosSet表信息
        /// </summary>
        public void GetPosInfo(string menName, WebServiceSucceedEventHandler<IList> onSuccess)
        {
            // The key is spelled exactly as the parameter, menName, so changing either string
            // changes what is sent; the result arrives at onSuccess typed as IList.
            Invoke<IList>("GetPosInfo",
                          new HashObject(new string[] { "menName" }, new object[] { menName  }),
                          onSuccess);
        }

        /// <summary>
        /// 主模块下Mold表信息
        /// </summary>
        public void GetMenBtype(string menid, WebServiceSucceedEventHandler<IList> onSuccess)
        {
            Invoke<IList>("GetMenBtype",
                          new HashObject(new string[] { "menid" }, new object[] { menid  }),
                          onSuccess);
        }
        /// <summary>
        /// 主模块下Mold表信息
        /// </summary>
        public IList GetMenBtype(string menid)
        {
            // Returns the IList directly; the handler form above sends the same method name and
            // key.
            return Invoke<IList>("GetMenBtype",
                          new HashObject(new string[] { "menid" }, new object[] { menid  }));
        }

        /// <summary>
        /// 取单据导出截止日期
        /// </summary>
        public void GetExportDate(WebServiceSucceedEventHandler<string> onSuccess)
        {
            // Sends an empty argument set and expects a string; this overload and the returning
            // one below differ only in how the string reaches the caller.
            Invoke<string>("GetExportDate",
                          new HashObject(),
                          onSuccess);
        }
        /// <summary>
        /// 取单据导出截止日期
        /// </summary>
        public string GetExportDate()
        {
            return Invoke<string>("GetExportDate",
                          new HashObject());
        }

        /// <summary>
        /// 修改热键数据
        /// </summary>
        public void UpdateHotKey(IHashObject data, WebServiceSucceedEventHandler onSuccess)
        {
            // Sends the same method name, UpdateHotKey, as RetailHotKeyServiceProxy does, but to
            // this class's own service address.
            Invoke("UpdateHotKey",
                          new HashObject(new string[] { "data" }, new object[] { data  }),
                          onSuccess);
        }
        /// <summary>
        /// 修改热键数据
        /// </summary>
        public void UpdateHotKey(IHashObject data)
        {
            Invoke("UpdateHotKey",
                          new HashObject(new string[] { "data" }, new object[] { data  }));
        }

        /// <summary>
        /// 客户端恢复热键默认值
        /// </summary>
        public void HotKeyDefaul(WebServiceSucceedEventHandler<IHashObject> onSuccess)
        {
            // The result here is typed as IHashObject, whereas the HotKeyDefaul call in
            // RetailHotKeyServiceProxy types its result as string.
            Invoke<IHashObject>("HotKeyDefaul",
                          new HashObject(),
                          onSuccess);
        }

        /// <summary>
        /// 保存终端收款按键集合
        /// </summary>
        public void SaveBalanceKey(IList list, WebServiceSucceedEventHandler onSuccess)
        {
            // The list is sent as a single value under "list", and this method checks none of its
            // elements.
            Invoke("SaveBalanceKey",
                          new HashObject(new string[] { "list" }, new object[] { list  }),
                          onSuccess);
        }
        /// <summary>
        /// 保存终端收款按键集合
        /// </summary>
        public void SaveBalanceKey(IList list)
        {
            Invoke("SaveBalanceKey",
                          new HashObject(new string[] { "list" }, new object[] { list  }));
        }
    }
}
