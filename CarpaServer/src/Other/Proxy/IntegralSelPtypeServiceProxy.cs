/*
 * Points an inherited PageServiceProxy at the IntegralSelPtypeService ajax path and adds no
 * operations of its own.
 */
using System.Windows;

using Carpa.Net;
using Carpa.Collections;

namespace CarpaServer.Other.Proxy
{
    public class IntegralSelPtypeServiceProxy:PageServiceProxy
    {
        public IntegralSelPtypeServiceProxy():base("CarpaServer/CarpaServer.Other.IntegralSelPtypeService.ajax")
        {
        }
    }
}
