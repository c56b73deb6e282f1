/*
 * Proxy whose five operations each come in two forms: a callback form that passes onSuccess to
 * Invoke and returns nothing, and a returning form that hands back Invoke's result. Every call
 * names its operation by a string and wraps its arguments in a HashObject. That HashObject is
 * built from a key array and a value array of equal length.
 */
using System.Collections;
using Carpa.Collections;
using Carpa.Net;
using WebUserControl = System.Windows.Controls.UserControl;
using CarpaServer.ClientCommon.WebControl;

namespace CarpaServer.Other.Proxy
{
    /// <summary>
    ///三创率单ServiceProxy类
    /// </summary>
    public partial class SkyHhTaxServiceProxy : PageServiceProxy
    {
        /// <summary>
        ///三创率单构造函数 
        /// </summary> 
        public SkyHhTaxServiceProxy() : base("CarpaServer/CarpaServer.Other.SkyHhTaxService.ajax")
        {
        } 
        /// <summary>
        ///三创率单SkyHhTaxGetHeadGlass方法
        /// </summary>
		public void SkyHhTaxGetHeadGlass(IHashObject queryParam , WebServiceSucceedEventHandler<IHashObject> onSuccess)
        {
            // The operation name string, not the C# method name, picks what is invoked, so
            // renaming this method leaves the call unchanged. The trailing null is handed to
            // Invoke as it is.
            Invoke<IHashObject>("SkyHhTaxGetHeadGlass", new HashObject(new string[]{"queryParam"}, new object[]{queryParam }), onSuccess, null);
        }

        /// <summary>
        ///三创率单SkyHhTaxGetHeadGlass方法
        /// </summary>
		public IHashObject SkyHhTaxGetHeadGlass(IHashObject queryParam )
        {
            // Same operation name and argument map as the callback overload, but the IHashObject
            // from Invoke is returned to the caller.
            return Invoke<IHashObject>("SkyHhTaxGetHeadGlass", new HashObject(new string[]{"queryParam"}, new object[]{queryParam }));
        }

        /// <summary>
        ///三创率单SkyHhTaxGetHeadReturnGlass方法
        /// </summary>
		public void SkyHhTaxGetHeadReturnGlass(IHashObject queryParam , WebServiceSucceedEventHandler<IHashObject> onSuccess)
        {
            // Matches SkyHhTaxGetHeadGlass except for the operation name, so both send the
            // caller's map under the same key "queryParam".
            Invoke<IHashObject>("SkyHhTaxGetHeadReturnGlass", new HashObject(new string[]{"queryParam"}, new object[]{queryParam }), onSuccess, null);
        }

        /// <summary>
        ///三创率单SkyHhTaxGetHeadReturnGlass方法
        /// </summary>
		public IHashObject SkyHhTaxGetHeadReturnGlass(IHashObject queryParam )
        {
            // Returning form of SkyHhTaxGetHeadReturnGlass. It gives back the IHashObject from
            // Invoke.
            return Invoke<IHashObject>("SkyHhTaxGetHeadReturnGlass", new HashObject(new string[]{"queryParam"}, new object[]{queryParam }));
        }

        /// <summary>
        ///三创率单SkyHhTaxLoadDly方法
        /// </summary>
		public void SkyHhTaxLoadDly(int vchcode , WebServiceSucceedEventHandler<IList> onSuccess)
        {
            // vchcode is an int, so it is boxed when placed in the object array. The result comes
            // back as an untyped IList.
            Invoke<IList>("SkyHhTaxLoadDly", new HashObject(new string[]{"vchcode"}, new object[]{vchcode }), onSuccess, null);
        }

        /// <summary>
        ///三创率单SkyHhTaxLoadDly方法
        /// </summary>
		public IList SkyHhTaxLoadDly(int vchcode )
        {
            // Returning form of SkyHhTaxLoadDly. It hands back the IList directly.
            return Invoke<IList>("SkyHhTaxLoadDly", new HashObject(new string[]{"vchcode"}, new object[]{vchcode }));
        }

        /// <summary>
        ///三创率单SkyHhTaxGetHead方法
        /// </summary>
		public void SkyHhTaxGetHead(string btypeid , WebServiceSucceedEventHandler<IHashObject> onSuccess)
        {
            // btypeid is the only entry in the argument map, under the key "btypeid".
            Invoke<IHashObject>("SkyHhTaxGetHead", new HashObject(new string[]{"btypeid"}, new object[]{btypeid }), onSuccess, null);
        }

        /// <summary>
        ///三创率单SkyHhTaxGetHead方法
        /// </summary>
		public IHashObject SkyHhTaxGetHead(string btypeid )
        {
            // Returning form of SkyHhTaxGetHead, with the same one-entry map.
            return Invoke<IHashObject>("SkyHhTaxGetHead", new HashObject(new string[]{"btypeid"}, new object[]{btypeid }));
        }

        /// <summary>
        ///三创率单SkyHhTaxGetRow方法
        /// </summary>
		public void SkyHhTaxGetRow(int ucode,string ptypeid, WebServiceSucceedEventHandler<IHashObject> onSuccess)
        {
            // The keys "ucode" and "ptypeid" pair with ucode and ptypeid by array position.
            // Reordering one array without the other would swap the values that are sent.
            Invoke<IHashObject>("SkyHhTaxGetRow", new HashObject(new string[]{"ucode","ptypeid"}, new object[]{ucode,ptypeid }), onSuccess, null);
        }

        /// <summary>
        ///三创率单SkyHhTaxGetRow方法
        /// </summary>
		public IHashObject SkyHhTaxGetRow(int ucode,string ptypeid)
        {
            // Returning form of SkyHhTaxGetRow with the same two-key map and the same key order.
            return Invoke<IHashObject>("SkyHhTaxGetRow", new HashObject(new string[]{"ucode","ptypeid"}, new object[]{ucode,ptypeid }));
        }
    }
}
