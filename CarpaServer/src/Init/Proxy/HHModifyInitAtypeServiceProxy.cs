/*
 * Points a page service proxy at the HHModifyInitAtypeService address and adds no calls of its
 * own.
 */
using System.Xml.Serialization;
using Carpa.Net;
using Carpa.Collections;
using Carpa.Silverlight.XControls;

namespace CarpaServer.Init.Proxy
{
    public class HHModifyInitAtypeServiceProxy : PageServiceProxy
    {
        public HHModifyInitAtypeServiceProxy()
            : base("CarpaServer/CarpaServer.Init.HHModifyInitAtypeService.ajax")
        {
        }
    }
}
