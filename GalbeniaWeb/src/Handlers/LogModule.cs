/*
 * Builds one log record per request across three pipeline events and hands it to LogQueue.
 * BeginRequest creates the record with its start time and a new id and keeps it in the request's
 * Items; PostRequestHandlerExecute, after the handler has run, copies session values; EndRequest
 * adds timing, request and response details and enqueues it. Items is the only link between the
 * events, so each later handler first fetches the record and stops if it is missing.
 */
using System;
using System.Diagnostics;
using System.Threading;
using System.Web;
using Galbenia.Web.Common;
using Galbenia.Web.Script;

namespace Galbenia.Web.Handlers
{
    /// <summary>
    /// Queues a WebLogItem for every request (LogWriter writes it to the weblog table).
    /// Registered in web.config under system.web/httpModules.
    /// </summary>
    public class LogModule : IHttpModule
    {
        /// <summary>
        /// Items key under which the record travels from BeginRequest to the later events of the
        /// same request.
        /// </summary>
        private const string cItemKey = "__LogModule.Item";

        public void Init(HttpApplication application)
        {
            application.BeginRequest += delegate
            {
                application.Context.Items[cItemKey] = new WebLogItem { DateTime = DateTime.Now, RequestId = (ulong)Cuid.NewCuid() };
            };
            application.PostRequestHandlerExecute += delegate
            {
                WebLogItem item = application.Context.Items[cItemKey] as WebLogItem;
                // Without session state the session fields stay unset, but the record is still
                // completed and enqueued at EndRequest.
                if (item == null || application.Context.Session == null) return;
                item.SessionId = application.Context.Session.SessionID;
                item.ConnectionString = application.Context.Session["connectionString"] as string;
                item.UserId = application.Context.Session["userID"] as string;
                foreach (string field in LogQueue.LogSessionFieldList)
                {
                    // Data is created only when there is a field to store, so an empty field list
                    // leaves it null.
                    if (item.Data == null) item.Data = new HashObject();
                    item.Data[field] = application.Context.Session[field];
                }
            };
            application.EndRequest += delegate
            {
                WebLogItem item = application.Context.Items[cItemKey] as WebLogItem;
                if (item == null) return;
                HttpRequest request = application.Context.Request;
                HttpResponse response = application.Context.Response;
                item.EndDateTime = DateTime.Now;
                // A start of 10:00:00.000 and an end of 10:00:00.250 give 250; fractions of a
                // millisecond are dropped by the cast.
                item.ElapsedMilliseconds = (long)(item.EndDateTime - item.DateTime).TotalMilliseconds;
                item.Url = request.Path;
                item.Params = request.QueryString.ToString();
                item.IPAddress = request.UserHostAddress;
                item.Server = request.Url.GetLeftPart(UriPartial.Authority);
                item.Referrer = request.UrlReferrer == null ? null : request.UrlReferrer.ToString();
                item.HostName = request.UserHostName;
                item.Browser = request.UserAgent;
                item.Status = response.StatusCode;
                item.ContentType = response.ContentType ?? string.Empty;
                // A 404 with no exception is not an error; a 200 with an exception recorded on the
                // context is.
                item.IsError = response.StatusCode >= 500 || application.Context.Error != null;
                item.ProcessId = Process.GetCurrentProcess().Id;
                item.ThreadId = Thread.CurrentThread.ManagedThreadId;
                LogQueue.Enqueue(item);
            };
        }

        public void Dispose()
        {
        }
    }
}
