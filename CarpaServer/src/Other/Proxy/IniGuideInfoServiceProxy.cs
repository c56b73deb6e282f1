/*
 * Gives typed calls to the service at the address passed to the base constructor. These cover
 * reads of lists, ints, an IHashObject and the system year and month, a check that returns an int,
 * and saves of settings and periods. Every method builds a HashObject whose keys are the parameter
 * names and hands it with the method name to the inherited Invoke. Nearly every operation has a
 * handler form returning void and a form returning the result directly; SavePeriod exists only in
 * handler form. The class keeps no fields, so any order among these calls is set by the caller and
 * the service, not here.
 */
namespace CarpaServer.Other.Proxy
{
    using System.Collections;
    using Carpa.Net;
    using Carpa.Collections;

    /// <summary>
    /// IniGuideInfoServiceProxy 类型实现页面代理
    /// </summary>
    public class IniGuideInfoServiceProxy : Carpa.Net.PageServiceProxy
    {
        /// <summary>
        /// 初始化 <see cref="IniGuideInfoServiceProxy"/> 类的新实例
        /// </summary>
        public IniGuideInfoServiceProxy() : base("CarpaServer/CarpaServer.Other.IniGuideInfoService.ajax")
        {
        }
        /// <summary>
        /// 获取期初向导类型锁定年月集合
        /// </summary>
        public void GetTypeLen(string state, int index, WebServiceSucceedEventHandler<IList> onSuccess)
        {
            // state goes as a string and index as a boxed int, each under its own key; the IList
            // result is handed to onSuccess.
            Invoke<IList>("GetTypeLen",
                          new HashObject(new string[] { "state", "index" }, new object[] { state, index  }),
                          onSuccess);
        }
        /// <summary>
        /// 获取期初向导类型锁定年月集合
        /// </summary>
        public IList GetTypeLen(string state, int index)
        {
            // Builds the same request as above and returns the IList directly.
            return Invoke<IList>("GetTypeLen",
                          new HashObject(new string[] { "state", "index" }, new object[] { state, index  }));
        }

        /// <summary>
        /// 加载辅助核算数据
        /// </summary>
        public void IniAcMoubleData(WebServiceSucceedEventHandler onSuccess)
        {
            // Sends an empty argument set; because the non-generic Invoke is used, onSuccess gets
            // no typed result back.
            Invoke("IniAcMoubleData",
                          new HashObject(),
                          onSuccess);
        }
        /// <summary>
        /// 加载辅助核算数据
        /// </summary>
        public void IniAcMoubleData()
        {
            // With no handler and no return value, this form gives the caller no sign of the
            // outcome from the call itself.
            Invoke("IniAcMoubleData",
                          new HashObject());
        }

        /// <summary>
        /// 加载类别锁定年月
        /// </summary>
        public void IniFtypeAndTypeLen(int index, WebServiceSucceedEventHandler onSuccess)
        {
            // The single index is boxed as an int under the key "index".
            Invoke("IniFtypeAndTypeLen",
                          new HashObject(new string[] { "index" }, new object[] { index  }),
                          onSuccess);
        }
        /// <summary>
        /// 加载类别锁定年月
        /// </summary>
        public void IniFtypeAndTypeLen(int index)
        {
            // Builds the same request as the handler form and returns nothing.
            Invoke("IniFtypeAndTypeLen",
                          new HashObject(new string[] { "index" }, new object[] { index  }));
        }

        /// <summary>
        /// 获取类别锁定年月
        /// </summary>
        public void Getlen(int level, WebServiceSucceedEventHandler<int> onSuccess)
        {
            // level is sent as an int under the key "level", and an int comes back through
            // onSuccess.
            Invoke<int>("Getlen",
                          new HashObject(new string[] { "level" }, new object[] { level  }),
                          onSuccess);
        }
        /// <summary>
        /// 获取类别锁定年月
        /// </summary>
        public int Getlen(int level)
        {
            // Returns the int from Invoke directly.
            return Invoke<int>("Getlen",
                          new HashObject(new string[] { "level" }, new object[] { level  }));
        }

        /// <summary>
        /// 校验向导
        /// </summary>
        public void CheckCutTypeLen(IHashObject parms, WebServiceSucceedEventHandler<int> onSuccess)
        {
            // parms goes over whole under the key "parms", spelled as the parameter, and the int
            // answer reaches onSuccess.
            Invoke<int>("CheckCutTypeLen",
                          new HashObject(new string[] { "parms" }, new object[] { parms  }),
                          onSuccess);
        }
        /// <summary>
        /// 校验向导
        /// </summary>
        public int CheckCutTypeLen(IHashObject parms)
        {
            // Builds the same request as the handler form, with the int returned directly.
            return Invoke<int>("CheckCutTypeLen",
                          new HashObject(new string[] { "parms" }, new object[] { parms  }));
        }

        /// <summary>
        /// 保存向导设置
        /// </summary>
        public void ChangeFtypeLen(IHashObject parms, IList savelist, WebServiceSucceedEventHandler<int> onSuccess)
        {
            // Sends two values, parms under "parms" and savelist under "savelist", in matching
            // positions of the two arrays. Swapping the order in one array but not the other would
            // send savelist under "parms" and parms under "savelist".
            Invoke<int>("ChangeFtypeLen",
                          new HashObject(new string[] { "parms", "savelist" }, new object[] { parms, savelist  }),
                          onSuccess);
        }
        /// <summary>
        /// 保存向导设置
        /// </summary>
        public int ChangeFtypeLen(IHashObject parms, IList savelist)
        {
            // Sends the same pair of arguments as the handler form and returns the int directly.
            return Invoke<int>("ChangeFtypeLen",
                          new HashObject(new string[] { "parms", "savelist" }, new object[] { parms, savelist  }));
        }

        /// <summary>
        /// 初始化核算数据
        /// </summary>
        public void AcIniData(int index, WebServiceSucceedEventHandler<IHashObject> onSuccess)
        {
            // The result is typed as IHashObject, so onSuccess receives a keyed object rather than
            // a list.
            Invoke<IHashObject>("AcIniData",
                          new HashObject(new string[] { "index" }, new object[] { index  }),
                          onSuccess);
        }
        /// <summary>
        /// 初始化核算数据
        /// </summary>
        public IHashObject AcIniData(int index)
        {
            // Returns the IHashObject from Invoke for the given index.
            return Invoke<IHashObject>("AcIniData",
                          new HashObject(new string[] { "index" }, new object[] { index  }));
        }

        /// <summary>
        /// 获取系统年
        /// </summary>
        public void GetSysYear(WebServiceSucceedEventHandler<string> onSuccess)
        {
            // The year comes back typed as string, not int, so any numeric use needs a parse on
            // the caller's side.
            Invoke<string>("GetSysYear",
                          new HashObject(),
                          onSuccess);
        }
        /// <summary>
        /// 获取系统年
        /// </summary>
        public string GetSysYear()
        {
            // Sends an empty HashObject and returns the year string directly.
            return Invoke<string>("GetSysYear",
                          new HashObject());
        }

        /// <summary>
        /// 获取系统月
        /// </summary>
        public void GetSysMonth(WebServiceSucceedEventHandler<string> onSuccess)
        {
            // Sends no arguments; like the year, the month is typed as string.
            Invoke<string>("GetSysMonth",
                          new HashObject(),
                          onSuccess);
        }
        /// <summary>
        /// 获取系统月
        /// </summary>
        public string GetSysMonth()
        {
            return Invoke<string>("GetSysMonth",
                          new HashObject());
        }

        /// <summary>
        /// 加载启用期间
        /// </summary>
        public void LoadPeriodDate(IHashObject parms, WebServiceSucceedEventHandler<IList> onSuccess)
        {
            // parms goes under "parms", and the IList result goes to onSuccess.
            Invoke<IList>("LoadPeriodDate",
                          new HashObject(new string[] { "parms" }, new object[] { parms  }),
                          onSuccess);
        }
        /// <summary>
        /// 加载启用期间
        /// </summary>
        public IList LoadPeriodDate(IHashObject parms)
        {
            return Invoke<IList>("LoadPeriodDate",
                          new HashObject(new string[] { "parms" }, new object[] { parms  }));
        }

        /// <summary>
        /// 加载期初入库期间月初（年初）日期
        /// </summary>
        public void LoadFPeriod(IHashObject parms, WebServiceSucceedEventHandler<IList> onSuccess)
        {
            // Built the same way as LoadPeriodDate; only the method name sent is different.
            Invoke<IList>("LoadFPeriod",
                          new HashObject(new string[] { "parms" }, new object[] { parms  }),
                          onSuccess);
        }
        /// <summary>
        /// 加载期初入库期间月初（年初）日期
        /// </summary>
        public IList LoadFPeriod(IHashObject parms)
        {
            return Invoke<IList>("LoadFPeriod",
                          new HashObject(new string[] { "parms" }, new object[] { parms  }));
        }

        /// <summary>
        /// 保存启用期间
        /// </summary>
        public void SavePeriod(IList list, bool IsMutiYearBill, WebServiceSucceedEventHandler onSuccess)
        {
            // The bool IsMutiYearBill is boxed and sent under a key spelled exactly as the
            // parameter, beside the list. This operation has no returning overload.
            Invoke("SavePeriod",
                          new HashObject(new string[] { "list", "IsMutiYearBill" }, new object[] { list, IsMutiYearBill  }),
                          onSuccess);
        }

        /// <summary>
        /// 修改月初（年初）日期
        /// </summary>
        public void UpdateMonthAndYearDate(IHashObject parms, WebServiceSucceedEventHandler onSuccess)
        {
            // parms goes over whole, and the non-generic Invoke gives onSuccess no typed result.
            Invoke("UpdateMonthAndYearDate",
                          new HashObject(new string[] { "parms" }, new object[] { parms  }),
                          onSuccess);
        }
        /// <summary>
        /// 修改月初（年初）日期
        /// </summary>
        public void UpdateMonthAndYearDate(IHashObject parms)
        {
            // With neither handler nor return value, this form reports nothing back to the caller.
            Invoke("UpdateMonthAndYearDate",
                          new HashObject(new string[] { "parms" }, new object[] { parms  }));
        }
    }
}
