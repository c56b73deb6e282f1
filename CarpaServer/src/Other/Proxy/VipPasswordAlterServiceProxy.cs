/*
 * Proxy for the VipPasswordAlterService; its one method sends the given object under the key obj
 * and delivers the int result to the onSuccess handler.
 */
using Carpa.Collections;

namespace CarpaServer.Other.Proxy
{
    public class VipPasswordAlterServiceProxy : Carpa.Net.PageServiceProxy
    {
        public VipPasswordAlterServiceProxy()
            : base("CarpaServer/CarpaServer.Other.VipPasswordAlterService.ajax")
        { }

        public void ChangePassword(Carpa.Collections.IHashObject obj, Carpa.Net.WebServiceSucceedEventHandler<int> onSuccess)
        {
            base.Invoke<int>("ChangePassword", new Carpa.Collections.HashObject(new string[] {
                "obj"}, new object[] {
                obj}), onSuccess, null);
        }
    }
}
