/*
 * Reads batch stock data for goods and saves or deletes initial stock entries through the goods
 * batch stock service. Only the data read has both a callback and a direct-return overload. The
 * batch-number check, the two save variants and the delete report through callbacks alone. Each
 * call wraps the caller's map under a single key: "param" for the read and "obj" for the rest.
 */
using System.Collections.Generic;

using System.Xml.Serialization;
using System.Collections;

using Carpa.Net;
using Carpa.Collections;
using Carpa.Silverlight.XControls;

namespace CarpaServer.Report.Proxy
{
    /// <summary>
    /// 商品库存查询保存服务代理
    /// </summary>
    public class CheckGoodsBatchKWServiceProxy : PageServiceProxy
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public CheckGoodsBatchKWServiceProxy()
            : base("CarpaServer/CarpaServer.Report.CheckGoodsBatchKWService.ajax")
        {
        }

        #region 成员函数
        /// <summary>
        /// 获取商品批次库存数据
        /// </summary>
        /// <param name="param"></param>
        /// <param name="onSuccess"></param>
        /// <returns></returns>
        public void GetAllGoodsBatchKuCunData(IHashObject param, WebServiceSucceedEventHandler<System.Collections.IList> onSuccess)
        {
            // The result is an untyped IList of rows, so the caller casts each element.
            this.Invoke<System.Collections.IList>("GetAllGoodsBatchKuCunData", new HashObject("param", param), onSuccess);
        }

        /// <summary>
        /// 获取商品批次库存数据
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public System.Collections.IList GetAllGoodsBatchKuCunData(IHashObject param)
        {
            return this.Invoke<System.Collections.IList>("GetAllGoodsBatchKuCunData", new HashObject("param", param));
        }

        /// <summary>
        /// 检查商品批号
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="onSuccess"></param>
        /// <returns></returns>
        public void CheckPtypeJobNumber(IHashObject obj, WebServiceSucceedEventHandler<bool> onSuccess)
        {
            this.Invoke<bool>("CheckPtypeJobNumber", new HashObject("obj", obj), onSuccess);
        }

        /// <summary>
        /// 修改保存方法，查询保存
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="onSuccess"></param>
        /// <returns></returns>
        public void ModInitGoodsStocks(IHashObject obj, WebServiceSucceedEventHandler<IHashObject> onSuccess)
        {
            // ModInitGoodsStocks and ModInitGoodsStocksKW share argument shape and result type and
            // differ only in the remote name sent. Picking the wrong one compiles fine but reaches
            // the other operation.
            this.Invoke<IHashObject>("ModInitGoodsStocks", new HashObject("obj", obj), onSuccess);
        }

        /// <summary>
        /// 修改保存方法，查询保存
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="onSuccess"></param>
        /// <returns></returns>
        public void ModInitGoodsStocksKW(IHashObject obj, WebServiceSucceedEventHandler<IHashObject> onSuccess)
        {
            this.Invoke<IHashObject>("ModInitGoodsStocksKW", new HashObject("obj", obj), onSuccess);
        }

       /// <summary>
        /// 查询删除
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="onSuccess"></param>
        /// <returns></returns>
        public void DeleteInitGoodsStocks(IHashObject obj, WebServiceSucceedEventHandler<int> onSuccess)
        {
            // The int result reaches the callback unchanged, and its meaning is set by the
            // service.
            this.Invoke<int>("DeleteInitGoodsStocks", new HashObject("obj", obj), onSuccess);
        }
        #endregion
    }
}
