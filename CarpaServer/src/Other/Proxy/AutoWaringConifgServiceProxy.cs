/*
 * Client stub for CarpaServer.Other.AutoWaringConifgService; it only passes that address to
 * PageServiceProxy and declares no operations of its own.
 */
using Carpa;
using Carpa.Collections;
using Carpa.Net;
using Carpa.RIA;
namespace CarpaServer.Other.Proxy{
                public class AutoWaringConifgServiceProxy : PageServiceProxy{
                    public AutoWaringConifgServiceProxy()
                        : base("CarpaServer/CarpaServer.Other.AutoWaringConifgService.ajax") {
                    }
    }
}
