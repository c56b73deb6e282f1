/*
 * Exposes two operations of the service at the CreatSelectAccountService path fixed in the
 * constructor. Each operation has one form that passes the result to onSuccess and one that
 * returns it.
 */
using System;
using Carpa.Collections;
using Carpa.Net;

namespace CarpaServer.Base.Proxy
{
    public class CreatSelectAccountServiceProxy : PageServiceProxy
    {
        public CreatSelectAccountServiceProxy()
            : base(@"CarpaServer/CarpaServer.Base.CreatSelectAccountService.ajax")
        {
        }

        public void DataExists(string datFileName, WebServiceSucceedEventHandler<Boolean> onSuccess)
        {
            // The trailing comma adds no element, so the one key "datFileName" pairs with the one
            // value that follows.
            base.Invoke("DataExists", new HashObject(new String[] { "datFileName",  }, datFileName), onSuccess);
        }
        
        public Boolean DataExists(string datFileName)
        {
        return base.Invoke<Boolean>("DataExists", new HashObject(new String[] { "datFileName",  }, datFileName));
        }
        
        public void AddSelectAccount(IHashObject pdata, WebServiceSucceedEventHandler<Boolean> onSuccess)
        {
            base.Invoke("AddSelectAccount", new HashObject(new String[] { "pdata",  }, pdata), onSuccess);
        }
        
        /// <summary>
        /// The whole pdata object goes under the single key "pdata" as one nested value, not as
        /// separate entries.
        /// </summary>
        public Boolean AddSelectAccount(IHashObject pdata)
        {
        return base.Invoke<Boolean>("AddSelectAccount", new HashObject(new String[] { "pdata",  }, pdata));
        }
    }
}
