/*
 * Gives client code calls to SelCustomRptService for listing reports, deleting one by rptId and
 * checking whether one is deleted. GetCustomRptList and DeleteRpt exist only in callback form,
 * while IsDeleted also has a returning form. Each call passes its method name and argument
 * HashObject to the inherited Invoke.
 */
namespace CarpaServer.UFO.Proxy
{
    public class SelCustomRptServiceProxy : Carpa.Net.PageServiceProxy
    {
        public SelCustomRptServiceProxy()
            : base("CarpaServer/CarpaServer.UFO.SelCustomRptService.ajax")
        {
        }

        /// <summary>
        /// An empty HashObject is sent because the list call takes no arguments; the untyped IList
        /// arrives through onSuccess.
        /// </summary>
        public void GetCustomRptList(Carpa.Net.WebServiceSucceedEventHandler<System.Collections.IList> onSuccess)
        {
            this.Invoke<System.Collections.IList>("GetCustomRptList", new Carpa.Collections.HashObject(), onSuccess, null);
        }

        /// <summary>
        /// The non-generic handler receives no value, so completion of DeleteRpt is known only when
        /// onSuccess runs.
        /// </summary>
        public void DeleteRpt(int rptId, Carpa.Net.WebServiceSucceedEventHandler onSuccess)
        {
            this.Invoke("DeleteRpt", new Carpa.Collections.HashObject(new string[] { "rptId" }, new object[] { rptId }), onSuccess, null);
        }

        public void IsDeleted(int rptId, Carpa.Net.WebServiceSucceedEventHandler<bool> onSuccess)
        {
            this.Invoke<bool>("IsDeleted", new Carpa.Collections.HashObject(new string[] { "rptId" }, new object[] { rptId }), onSuccess, null);
        }

        public bool IsDeleted(int rptId)
        {
            return this.Invoke<bool>("IsDeleted", new Carpa.Collections.HashObject(new string[] { "rptId" }, new object[] { rptId }));
        }
    }
}
