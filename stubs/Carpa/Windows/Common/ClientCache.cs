// Stand-in for the Silverlight UI framework's client cache (Carpa.Windows.Common; the framework is not in the tree):
// each IClientCacheConsumer of the client receives the data of the server's IClientCacheProvider of the same
// CacheName, read through the server's client-cache service.
namespace Carpa.Windows.Common
{
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.Reflection;
    using Carpa.Collections;
    using Carpa.Net;

    public static class ClientCache
    {
        /// <summary>
        /// The server's client-cache service, whose method GetData(cacheName) returns the data of the provider of that
        /// name: the application setting "ClientCacheService", else Galbenia/Galbenia.Web.Script.ClientCacheService.ajax.
        /// </summary>
        public static string ServicePath
        {
            get { return ConfigurationManager.AppSettings["ClientCacheService"] ?? "Galbenia/Galbenia.Web.Script.ClientCacheService.ajax"; }
        }

        /// <summary>The consumer's cache name: its const field CacheName.</summary>
        public static string GetCacheName(Type consumerType)
        {
            FieldInfo field = consumerType.GetField("CacheName", BindingFlags.Public | BindingFlags.Static);
            return field == null ? null : (string)field.GetValue(null);
        }

        /// <summary>Reads the consumer's cache from the server and hands it the data.</summary>
        public static void Load(IClientCacheConsumer consumer)
        {
            consumer.SetData(new ClientCacheServiceProxy().GetData(GetCacheName(consumer.GetType())));
        }

        internal class ClientCacheServiceProxy : WebServiceProxy
        {
            public ClientCacheServiceProxy()
                : base(ServicePath)
            {
            }

            public object GetData(string cacheName)
            {
                return this.Invoke<object>("GetData", new HashObject(new string[] { "cacheName" }, cacheName));
            }

            /// <summary>The row of the id given in the server's base-information cache of typeName; null when it has none.</summary>
            public IHashObject GetBaseInfoRecord(string typeName, string id)
            {
                return this.Invoke<IHashObject>("GetBaseInfoRecord", new HashObject(new string[] { "typeName", "id" }, typeName, id));
            }
        }
    }
}
