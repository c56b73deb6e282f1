/*
 * Sends one save request to its service, passing a flag, an id and a date range as four named
 * arguments.
 */
using System.Xml.Serialization;
using Carpa.Net;
using Carpa.Collections;
using Carpa.Silverlight.XControls;

namespace CarpaServer.Other.Proxy
{
    public class frmGoods_Bill_condServiceProxy : PageServiceProxy
    {
        public frmGoods_Bill_condServiceProxy()
            : base("CarpaServer/CarpaServer.Other.frmGoods_Bill_condService.ajax")
        {
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        /// <param name="isCheck"></param>
        /// <param name="etypeID"></param>
        /// <param name="beginDate"></param>
        /// <param name="endDate"></param>
        /// <param name="onSuccess"></param>
        public void SavaData(bool isCheck, string etypeID, string beginDate, string endDate,
            WebServiceSucceedEventHandler onSuccess)
        {
            // Dates are sent as strings, so their format is whatever the caller supplies. The
            // remote name is "SavaData", matching the C# method's spelling.
            this.Invoke("SavaData", new HashObject(new string[] { "isCheck", "etypeID", "beginDate", "endDate" }, 
                new object[] { isCheck, etypeID, beginDate, endDate }), onSuccess);
        }
    }
}
