namespace BelroVia.Alipay
{
    /// <summary>
    /// One goods line passed to the wallet payment request; property names match the request's
    /// field names.
    /// </summary>
    public class AlipayGood
    {
        /// <summary>
        /// 商品编号
        /// </summary>
        public string goods_id
        {
            get;
            set;
        }

        /// <summary>
        /// 商品名称
        /// </summary>
        public string goods_name
        {
            get;
            set;
        }

        /// <summary>
        /// 商品数量
        /// </summary>
        public double quantity
        {
            get;
            set;
        }

        /// <summary>
        /// 商品单价
        /// </summary>
        public double price
        {
            get;
            set;
        }
    }
}
