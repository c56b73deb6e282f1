/*
 * Client proxy for the frmQueryTermService endpoint with one call, SavaData, that sends four
 * values and reports completion through an untyped handler.
 */
using System;
using System.Windows;
using System.Windows.Markup;
using System.Windows.Resources;
using Carpa.Data;
using Carpa.Net;
using Carpa.Security;
using Carpa.Collections;
using Carpa.XmlUI;

namespace CarpaServer.Common.Proxy
{
    public partial class frmQueryTermServiceProxy : Carpa.Net.PageServiceProxy
    {
        /// <summary>
        /// Initializes a new instance of the frmQueryTermServiceProxy class.
        /// </summary>
        public frmQueryTermServiceProxy()
            : base("CarpaServer/CarpaServer.Common.frmQueryTermService.ajax")  
        {
        }

        /// <summary>
        /// The four key strings pair with the four values by position, so adding or reordering an
        /// argument means changing both lists together; the dates travel as strings, not DateTime.
        /// </summary>
        public void SavaData(bool isCheck, string etypeID, string beginDate, string endDate, Carpa.Net.WebServiceSucceedEventHandler onSuccess)
        {
            this.Invoke("SavaData",
                new Carpa.Collections.HashObject(new String[] { "isCheck", "etypeID", "beginDate", "endDate" }, isCheck, etypeID, beginDate, endDate),
                onSuccess);
        }
    }
}
