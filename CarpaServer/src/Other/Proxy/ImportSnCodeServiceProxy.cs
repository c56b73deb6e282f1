/*
 * Proxy bound to the ImportSnCodeService address, adding no operations beyond the inherited base.
 */
namespace CarpaServer.Other.Proxy
{ 
    using Carpa;
    using Carpa.Net;
    using Carpa.Collections;

    
    public class ImportSnCodeServiceProxy : PageServiceProxy
    {
        public ImportSnCodeServiceProxy () : base("CarpaServer/CarpaServer.Other.ImportSnCodeService.ajax") { }
    }
}
