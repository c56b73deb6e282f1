/*
 * Abstract base for paged data that stores pager state (session, pager id, page URL, sort orders
 * and filter) for the pager interfaces it implements. Subclasses supply GetItemCount and
 * GetItemList, and may override the empty hooks for cache invalidation, query parameters and
 * summary items. Query parameters can be converted to a typed object through a converter set
 * internally.
 */
using System;
using Galbenia.Common;

namespace Galbenia.Web.Script
{
    [Serializable]
    public abstract class PagerDataSource :
        IPagerDataSource,
        IPagerDataSummary,
        IPagerDataSort,
        IPagerDataFilter
    {
        /// <summary>
        /// Not serialized, so after deserialization it is null until SetObjectConverter runs again;
        /// ConvertToType needs it set.
        /// </summary>
        [NonSerialized]
        private IObjectConverter objectConverter;

        private string sessionID;
        private string pagerId;
        private DataOrder[] orders;
        private DataFilter filter;

        /// <summary>
        /// Not serialized, so a deserialized instance reads false.
        /// </summary>
        [NonSerialized]
        private bool isReporting;
        private string pageUrl;

		public abstract int GetItemCount();

        public abstract object GetItemList(int first, int count);

        /// <summary>
        /// 会话令牌
        /// </summary>
        public string SessionID
        {
            get { return sessionID; }
            set { sessionID = value; }
        }

        public string PagerId
        {
            get { return pagerId; }
            set { pagerId = value; }
        }

        /// <summary>
        /// 获取或设置一个值指示对象是否用于下载数据
        /// </summary>
        public bool IsReporting
        {
            get { return isReporting; }
            set { isReporting = value; }
        }

        /// <summary>
        /// Empty hooks: the base keeps no cache, parameters or summary items.
        /// </summary>
        public virtual void InvalidateCache()
        {
        }

        public virtual void SetQueryParams(IHashObject queryParams)
        {
        }

        internal void SetObjectConverter(IObjectConverter objectConverter)
        {
            this.objectConverter = objectConverter;
        }

        /// <summary>
        /// Casts the converter's result, so a converter returning another type raises
        /// InvalidCastException.
        /// </summary>
        public T ConvertToType<T>(IHashObject queryParams)
        {
            return (T)objectConverter.ConvertObjectToType(queryParams,typeof(T));
        }

        public virtual void AddSummaryItems(SummaryItemCollection items)
        {
        }

        /// <summary>
        /// Stores the caller's array reference as is, so later changes to that array affect the
        /// orders used.
        /// </summary>
        public virtual void SetOrders(DataOrder[] orders)
        {
            this.orders = orders;
        }

        public virtual void SetFilter(DataFilter filter)
        {
            this.filter = filter;
        }

        protected DataOrder[] Orders
        {
            get
            {
                return this.orders;
            }
            set
            {
                this.orders = value;
            }
        }

        /// <summary>
        /// First order or null, for sources that sort on one field only.
        /// </summary>
        protected DataOrder Order
        {
            get
            {
                return (this.orders != null && this.orders.Length > 0) ? this.orders[0] : null;
            }
        }

        protected DataFilter Filter
        {
            get
            {
                return this.filter;
            }
        }

        public string PageUrl
        {
            get
            {
                return this.pageUrl;
            }
            set
            {
                this.pageUrl = value;
            }
        }
    }
}
