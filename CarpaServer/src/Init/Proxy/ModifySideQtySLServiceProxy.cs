using System.Xml.Serialization;
using Carpa.Net;
using Carpa.Collections;
using Carpa.Silverlight.XControls;

namespace CarpaServer.Init.Proxy
{
    /// <summary>
    /// Proxy for checking quantities against the recipe count before they are saved.
    /// </summary>
    public class ModifySideQtySLServiceProxy : PageServiceProxy
    {
        public ModifySideQtySLServiceProxy()
            : base("CarpaServer/CarpaServer.Init.ModifySideQtySLService.ajax")
        {
        }

        #region 成员函数

        /// <summary>
        /// 判断 唯一减品的数量+赠品数量 与 配方数之和 的大小
        /// </summary>
        /// <param name="sls"></param>
        /// <param name="onSuccess"></param>
        /// <returns></returns>
        public void CheckSL(string sls, WebServiceSucceedEventHandler<string> onSuccess)
        {
            // Quantities are sent as one string, so the caller builds and the server parses its
            // format; the reply is a string, not a pass or fail flag.
            this.Invoke<string>("CheckSL", new HashObject("sls", sls), onSuccess);
        }

        /// <summary>
        /// 判断 唯一减品的数量+赠品数量 与 配方数之和 的大小
        /// </summary>
        /// <param name="sls"></param>
        /// <returns></returns>
        public string CheckSL(string sls)
        {
            // Blocking form of the check above, using the same "sls" key.
            return this.Invoke<string>("CheckSL", new HashObject("sls", sls));
        }
        #endregion
    }
}
