/*
 * Runs the AJAX handler's request processing on a dedicated background thread so that ASP.NET can
 * treat it as an asynchronous handler. BeginProcessRequest packs the context and completion
 * callback into an AsyncRequestState, pairs it with ProcessRequest in an AsyncRequest, starts the
 * thread and returns the state at once as the IAsyncResult. When processing returns, the thread
 * calls CompleteRequest. That marks the state done, signals any wait handle already handed out and
 * invokes the ASP.NET callback. The session-enabled variant differs only by its marker interface.
 */
using System;
using System.Threading;
using System.Web;
using System.Web.SessionState;

namespace Galbenia.Web.Ajax
{
    internal class AjaxAsyncHandler : AjaxHandler, IHttpAsyncHandler
    {
        /// <summary>
        /// IAsyncResult handed back to ASP.NET; it also carries the context and the callback into
        /// the worker thread.
        /// </summary>
        private class AsyncRequestState : IAsyncResult
        {
            internal HttpContext _context;
            internal AsyncCallback _cb;
            internal object _extraData;

            bool _isCompleted;
            ManualResetEvent _callCompleteEvent;

            public AsyncRequestState(HttpContext context, AsyncCallback cb, object extraData)
            {
                _context = context;
                _cb = cb;
                _extraData = extraData;
            }

            internal void CompleteRequest()
            {
                _isCompleted = true;

                // Locking on the same object as AsyncWaitHandle keeps the lazy creation of the
                // event and this Set from interleaving.
                lock (this)
                {
                    if (_callCompleteEvent != null)
                        _callCompleteEvent.Set();
                }

                // The callback runs on the worker thread, after the flag and the event have been
                // updated.
                if (_cb != null)
                    _cb(this);
            }

            public object AsyncState
            {
                get { return _extraData; }
            }

            public bool CompletedSynchronously
            {
                // Processing always happens on another thread, so completion is never synchronous.
                get { return false; }
            }

            public bool IsCompleted
            {
                get { return _isCompleted; }
            }

            public WaitHandle AsyncWaitHandle
            {
                get
                {
                    lock (this)
                    {
                        if (_callCompleteEvent == null)
                            _callCompleteEvent = new ManualResetEvent(false);

                        return _callCompleteEvent;
                    }
                }
            }
        }

        private class AsyncRequest
        {
            public AsyncRequest(AsyncRequestState ars, ProcessRequestDelegate prd)
            {
                _asyncRequestState = ars;
                _processRequestDelegate = prd;
            }

            public void ProcessRequest()
            {
                _processRequestDelegate(_asyncRequestState._context);
                _asyncRequestState.CompleteRequest();
            }

            private AsyncRequestState _asyncRequestState;
            private ProcessRequestDelegate _processRequestDelegate;
        }

        private delegate void ProcessRequestDelegate(HttpContext context);

        public IAsyncResult BeginProcessRequest(HttpContext context, AsyncCallback cb, object extraData)
        {
            AsyncRequestState ars = new AsyncRequestState(context, cb, extraData);
            AsyncRequest ar = new AsyncRequest(ars, ProcessRequest);

            // A new thread is started for each request rather than a pool thread; IsBackground
            // lets the process exit without waiting for it.
            Thread t = new Thread(new ThreadStart(ar.ProcessRequest));
            t.IsBackground = true;
            t.Start();

            return ars;
        }

        public override void ProcessRequest(HttpContext context)
        {
            // A manually started thread has no HttpContext.Current of its own, so it is set here
            // before the base handler runs; code further down can then read the current request.
            HttpContext.Current = context;
            base.ProcessRequest(context);
        }

        public void EndProcessRequest(IAsyncResult result)
        {
        }
    }

    /// <summary>
    /// IRequiresSessionState is a marker that makes ASP.NET give this handler read/write session
    /// state; otherwise it behaves exactly like its base.
    /// </summary>
    internal class AjaxAsyncHandlerWithSession : AjaxAsyncHandler, IRequiresSessionState
    {
    }
}
