/*
 * Tree report proxy exposing GetYearCount and GetYearName in callback and returning forms, plus
 * GetDataSource as a callback only. Every call names its operation by string and sends its
 * arguments as a HashObject keyed by parameter name.
 */
using System.Collections;
using Carpa.Collections;
using Carpa.Net;
using AllaLia.Report.Proxy;
using WebUserControl = System.Windows.Controls.UserControl;
using CarpaServer.ClientCommon.WebControl;

namespace CarpaServer.Report.Proxy
{
    /// <summary>
    ///账户交易情况表ServiceProxy类
    /// </summary>
    public partial class AtypeManyInfoServiceProxy : TreeReportPageServiceProxy
    {
        /// <summary>
        ///账户交易情况表构造函数 
        /// </summary> 
        public AtypeManyInfoServiceProxy() : base("CarpaServer/CarpaServer.Report.AtypeManyInfoService.ajax")
        {
        } 
        /// <summary>
        ///账户交易情况表GetYearCount方法
        /// </summary>
		public void GetYearCount(string szperiodyear,WebServiceSucceedEventHandler<int> onSuccess)
        {
            // szperiodyear is passed as a string with no format check here. The count reaches
            // onSuccess as an int.
            Invoke<int>("GetYearCount", new HashObject(new string[]{"szperiodyear"}, new object[]{szperiodyear}), onSuccess, null);
        }

        /// <summary>
        ///账户交易情况表GetYearCount方法
        /// </summary>
		public int GetYearCount(string szperiodyear)
        {
            // Returning form of GetYearCount. It hands back the int from Invoke.
            return Invoke<int>("GetYearCount", new HashObject(new string[]{"szperiodyear"}, new object[]{szperiodyear}));
        }

        /// <summary>
        ///账户交易情况表GetYearName方法
        /// </summary>
		public void GetYearName(string szperiodyear, WebServiceSucceedEventHandler<IList> onSuccess)
        {
            // Uses the same "szperiodyear" key as GetYearCount, so one value can feed both calls.
            // The names come back as an untyped IList.
            Invoke<IList>("GetYearName", new HashObject(new string[]{"szperiodyear"}, new object[]{szperiodyear}), onSuccess, null);
        }

        /// <summary>
        ///账户交易情况表GetYearName方法
        /// </summary>
		public IList GetYearName(string szperiodyear)
        {
            // Returning form of GetYearName. It gives back the IList directly.
            return Invoke<IList>("GetYearName", new HashObject(new string[]{"szperiodyear"}, new object[]{szperiodyear}));
        }

        /// <summary>
        ///账户交易情况表GetDataSource方法
        /// </summary>
		public void GetDataSource(IHashObject queryParams, WebServiceSucceedEventHandler<IList> onSuccess)
        {
            // There is only a callback form for this query, so the caller must take the IList in
            // onSuccess.
            Invoke<IList>("GetDataSource", new HashObject(new string[]{"queryParams"}, new object[]{queryParams}), onSuccess, null);
        }    
    }
}
