/*
 * Proxy for the PtypeGoodsBacthService endpoint, built on PageServiceProxy. Each of its two
 * operations has a callback overload and a returning overload that build an identical HashObject
 * and call Invoke. GetDataSource yields a non-generic IList, and GetSltype yields a string.
 */
using System.Collections;
using System.Collections.Generic;
using Carpa.Collections;
using AllaLia.Report.Proxy;
using Carpa.Net;

namespace CarpaServer.Other.Proxy
{
	public class PtypeGoodsBacthServiceProxy
		: Carpa.Net.PageServiceProxy
	{
		public PtypeGoodsBacthServiceProxy()
            : base("CarpaServer/CarpaServer.Other.PtypeGoodsBacthService.ajax")
		{
		}
		
		/// <summary>
		/// The two keys, "pubmode" then "data", are written in the same order as their values, so
		/// each name sits beside its value by position.
		/// </summary>
		public void GetDataSource(string pubmode,Carpa.Collections.IHashObject data, Carpa.Net.WebServiceSucceedEventHandler<IList> onSuccess)
		{
			Invoke<IList>("GetDataSource", new Carpa.Collections.HashObject(new string[]{"pubmode","data"}, new object[]{pubmode,data}), onSuccess, null);
		}

		public IList GetDataSource(string pubmode,Carpa.Collections.IHashObject data)
		{
			return Invoke<IList>("GetDataSource", new Carpa.Collections.HashObject(new string[]{"pubmode","data"}, new object[]{pubmode,data}));
		}

        /// <summary>
        /// Both strings pass through unchanged under keys spelled like the parameters.
        /// </summary>
        public void GetSltype(string pubmode, string goodsOrderid, Carpa.Net.WebServiceSucceedEventHandler<string> onSuccess)
        {
            Invoke<string>("GetSltype", new Carpa.Collections.HashObject(new string[] { "pubmode", "goodsOrderid" }, new object[] { pubmode, goodsOrderid }), onSuccess, null);
        }

        public string GetSltype(string pubmode, string goodsOrderid)
        {
            return Invoke<string>("GetSltype", new Carpa.Collections.HashObject(new string[] { "pubmode", "goodsOrderid" }, new object[] { pubmode, goodsOrderid }));
        }

    }
}
