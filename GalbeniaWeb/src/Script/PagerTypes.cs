using System;
using System.Collections;
using System.Collections.Generic;
using System.Web;
using System.Web.SessionState;

namespace Galbenia.Web.Script
{
    public interface IPagerDataSource
    {
        int GetItemCount();
        object GetItemList(int first, int count);
        void SetQueryParams(IHashObject queryParams);
    }

    public interface IPagerDataSummary
    {
        void AddSummaryItems(SummaryItemCollection items);
    }

    public interface IPagerDataSort
    {
        void SetOrders(DataOrder[] orders);
    }

    public interface IPagerDataFilter
    {
        void SetFilter(DataFilter filter);
    }

    public interface IPagerDataSourceGetQueryParams
    {
        object GetQueryParams();
    }

    public interface IObjectConverter
    {
        object ConvertObjectToType(object value, Type type);
    }

    /// <summary>
    /// The grid's summary (total) columns, by data field.
    /// </summary>
    public class SummaryItemCollection : List<string>
    {
    }

    [Serializable]
    public class DataOrder
    {
        public string DataField { get; set; }
        public bool Ascending { get; set; }
    }

    [Serializable]
    public class DataFilter
    {
        private readonly List<DataFilterItem> items = new List<DataFilterItem>();

        /// <summary>
        /// Whether the filter is added to the one already on the data.
        /// </summary>
        public bool Append { get; set; }

        public List<DataFilterItem> Items
        {
            get { return items; }
        }
    }

    [Serializable]
    public class DataFilterItem
    {
        public bool IsValid { get; set; }
        public string SqlExpr { get; set; }
        public IList NullFieldList { get; set; }
        public IList NotNullFieldList { get; set; }
    }

    /// <summary>
    /// A handler that answers with content it writes itself (files, uploads): Initialize runs with
    /// Request, Response and Session set.
    /// </summary>
    public abstract class BinaryContent : IHttpHandler, IRequiresSessionState
    {
        private HttpContext context;

        public bool IsReusable
        {
            get { return false; }
        }

        public void ProcessRequest(HttpContext context)
        {
            this.context = context;
            Initialize();
        }

        public virtual void Initialize()
        {
        }

        public HttpRequest Request
        {
            get { return context.Request; }
        }

        public HttpResponse Response
        {
            get { return context.Response; }
        }

        public HttpSessionState Session
        {
            get { return context.Session; }
        }

        public void End()
        {
            Response.Flush();
            context.ApplicationInstance.CompleteRequest();
        }
    }
}

namespace Galbenia.Web.Validation
{
    public abstract class Validator
    {
        /// <summary>
        /// Adds an error to results when value, named key, is not valid.
        /// </summary>
        public abstract void Validate(object value, string key, ValidationResults results);
    }

    /// <summary>
    /// The error messages of a validation.
    /// </summary>
    public class ValidationResults : List<string>
    {
        public bool IsValid
        {
            get { return Count == 0; }
        }
    }
}

namespace Galbenia.Serialization.Xml
{
    /// <summary>
    /// The framework's XML reader: errors found while reading an object are thrown through it.
    /// </summary>
    public class XmlSerializer
    {
        internal void ThrowError(string message)
        {
            throw new System.Xml.XmlException(message);
        }
    }
}
