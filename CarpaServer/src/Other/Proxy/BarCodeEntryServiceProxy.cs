/*
 * Proxy for the barcode entry service with one call, GetGoodsList, which sends a barcode along
 * with several filter values and gives the resulting IList to a callback.
 */
using System;
using System.Collections.Generic;
using Carpa.Net;
using System.Collections;
using Carpa.Collections;

namespace CarpaServer.Other.Proxy
{
    public class BarCodeEntryServiceProxy : PageServiceProxy
    {
        public BarCodeEntryServiceProxy()
            : base("CarpaServer/CarpaServer.Other.BarCodeEntryService.ajax")
        {
        }
        public void GetGoodsList(String barCode, String ktypeid, Int32 ptypeType, Int32 ptypeitem, Int32 mentypeFlag, Int32 menid, WebServiceSucceedEventHandler<IList> onSuccess)
        {
            // The six keys and six values are paired by position, so adding or reordering an
            // argument means editing both arrays together.
            base.Invoke<IList>("GetGoodsList", new HashObject(new String[]{"barCode", "ktypeid", "ptypeType", "ptypeitem", "mentypeFlag", "menid"}, new Object[]{barCode, ktypeid, ptypeType, ptypeitem, mentypeFlag, menid}),
                onSuccess, null);
        }
    }
}
