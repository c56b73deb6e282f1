/*
 * Proxy for the SelectFixedConditionService ajax path on the plain PageServiceProxy base.
 * LoadMonth sends the int yearperiod under the key "yearperiod" and yields an IList, either
 * through onSuccess or as the return value of the handler-free overload.
 */
using System.Collections.Generic;
using System.Collections;
using System.Windows;

using Carpa.Net;
using Carpa.Collections;

namespace CarpaServer.Report.Proxy
{
    public class SelectFixedConditionServiceProxy:PageServiceProxy
    {
        public SelectFixedConditionServiceProxy():base("CarpaServer/CarpaServer.Report.SelectFixedConditionService.ajax")
        {
        }

        public void LoadMonth(int yearperiod, WebServiceSucceedEventHandler< IList > onSuccess)
        {
            Invoke < IList >("LoadMonth", new HashObject(new string[]{ 
                "yearperiod"}, new object[]{
                yearperiod
                }), onSuccess,null);
        }

        public IList LoadMonth(int yearperiod)
        {
            return Invoke < IList >("LoadMonth", new HashObject(new string[]{ 
                "yearperiod"}, new object[]{
                yearperiod
                }));
        }
    }
}
