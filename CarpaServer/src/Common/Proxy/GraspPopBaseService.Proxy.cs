/*
 * An abstract base that adds nothing to its parent: derived proxies pass a service path, and the
 * constructor forwards it unchanged.
 */
using Carpa.DatabaseHelper;
using Carpa.Collections;
using Carpa.Collections.Generic;
using Carpa.Net;
using AllaLia.Common.Proxy;
using System.ServiceModel;

namespace CarpaServer.Common.Proxy
{
    public abstract class GraspPopBaseServiceProxy : CarpaServer.Proxy.GraspBaseServiceProxy 
    {
        protected GraspPopBaseServiceProxy(string servicePath)
            : base(servicePath)
        {
        }

    }

}
