/*
 * Database pager sources whose row count and summary come from one DoSum call, cached until
 * SetQueryParams clears it. GetItemCount triggers that cached call. GetItemList opens a new
 * DbHelper per call, runs DoQuery through the overridable InternalDoQuery and converts the rows.
 * The two concrete bases keep the query parameters either as the raw hash object or converted to a
 * T.
 */
using System;
using System.Data;
using System.Data.Common;
using Galbenia.Common;

namespace Galbenia.Web.Script
{
    /// <summary>
    /// 数据源实现
    /// </summary>
    [Serializable]
    public abstract class SpPagerDataSourceBase : CustomDbPagerDataSource, IPagerDataSourceGetQueryParams
    {
        /// <summary>
        /// Null means not fetched; DoSum fills itemCount through its out parameter in the same
        /// call.
        /// </summary>
        private IHashObject sumCache;
        private int itemCount;

        protected abstract IHashObject DoSum(DbHelper dbHelper, out int itemCount);

        protected abstract DataTable DoQuery(DbHelper dbHelper, int first, int count);

        public abstract object GetQueryParams();

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="connectionString"></param>
        protected SpPagerDataSourceBase(string connectionString)
            : base(connectionString)
        {
        }

        /// <summary>
        /// 获取统计信息
        /// </summary>
        protected IHashObject GetSumData()
        {
            // If DoSum returns null, the next call runs it again.
            if (sumCache == null)
            {
                // 获取新的合计数据
                using (DbHelper dbHelper = CreateDbHelper())
                {
                    sumCache = DoSum(dbHelper, out itemCount);
                }
            }
            return sumCache;
        }

        /// <summary>
        /// 设置查询的条件参数
        /// </summary>
        public override void SetQueryParams(IHashObject queryParams)
        {
            base.SetQueryParams(queryParams);
            // Clearing the cache makes the next GetItemCount or GetSumData rerun DoSum with the
            // new parameters.
            this.sumCache = null;
        }

        /// <summary>
        /// 获取记录总数
        /// </summary>
        public override int GetItemCount()
        {
            // Called for its side effect of filling itemCount.
            GetSumData();
            return itemCount;
        }

        public override object GetItemList(int first, int count)
        {
            DataTable table;
            using (DbHelper dbHelper = CreateDbHelper())
            {
                table = InternalDoQuery(dbHelper, first, count);
            }
            // Converts every row DoQuery returned, so paging by first and count happens inside
            // DoQuery.
            return DbHelper.DataTableToItemList(table, 0, table.Rows.Count);
        }

        /// <summary>
        /// Override point that sits between GetItemList and DoQuery.
        /// </summary>
        protected internal virtual DataTable InternalDoQuery(DbHelper dbHelper, int @first, int count)
        {
            return DoQuery(dbHelper, first, count);
        }
    }

    /// <summary>
    /// 使用Pager页面转向参数的数据源实现示例
    /// </summary>
    [Serializable]
    public abstract class SpPagerDataSource : SpPagerDataSourceBase
    {
        protected IHashObject queryParams;

        protected SpPagerDataSource(string connectionString) : base(connectionString)
        {
            // Starts empty, so GetQueryParams is non-null before SetQueryParams runs.
            queryParams = new HashObject();
        }

        public override void SetQueryParams(IHashObject queryParams)
        {
            base.SetQueryParams(queryParams);
            // The base call clears the cache before the new parameters are stored.
            this.queryParams = queryParams;
        }

        public override object GetQueryParams()
        {
            return queryParams;
        }
    }

    /// <summary>
    /// 使用Request.QueryString所提供的查询参数
    /// </summary>
    [Serializable]
    public abstract class SpPagerDataSource<T> : SpPagerDataSourceBase where T : new()
    {
        protected T queryParams;

        protected SpPagerDataSource(string connectionString) : base(connectionString)
        {
            // A default T stands until SetQueryParams converts real parameters.
            queryParams = new T();
        }

        public override void SetQueryParams(IHashObject queryParams)
        {
            base.SetQueryParams(queryParams);
            // Conversion needs the object converter set on the instance.
            this.queryParams = ConvertToType<T>(queryParams);
        }

        public override object GetQueryParams()
        {
            return queryParams;
        }
    }
}
