/*
 * Proxy with one call, GetOneBaseInfo. It sends ptypeId under that key and passes the returned
 * IHashObject to onSuccess, with no returning form.
 */
using Carpa.Net;
using Carpa.Collections;

namespace CarpaServer.Other.Proxy
{
    public class MxmInputServiceProxy : PageServiceProxy
    {
        public MxmInputServiceProxy() : base("CarpaServer/CarpaServer.Other.MxmInputService.ajax")
        { }

        public void GetOneBaseInfo(string ptypeId, WebServiceSucceedEventHandler<IHashObject> onSuccess)
        {
            Invoke<IHashObject>("GetOneBaseInfo", new HashObject(new string[] { "ptypeId" }, new object[] { ptypeId }), onSuccess, null);
        }
    }
}
