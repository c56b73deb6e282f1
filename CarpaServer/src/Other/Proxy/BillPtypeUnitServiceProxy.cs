/*
 * Points an inherited PageServiceProxy at the BillPtypeUnitService ajax path and adds no
 * operations of its own.
 */
using System.Windows;

using Carpa.Net;
using Carpa.Collections;

namespace CarpaServer.Other.Proxy
{
    public class BillPtypeUnitServiceProxy:PageServiceProxy
    {
        public BillPtypeUnitServiceProxy():base("CarpaServer/CarpaServer.Other.BillPtypeUnitService.ajax")
        {
        }
    }
}
