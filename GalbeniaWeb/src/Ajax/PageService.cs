using System.Web;
using System.Web.SessionState;
using Galbenia.Web.Script;

namespace Galbenia.Web.Ajax
{
    /// <summary>
    /// Base of the services a page calls through its .ajax URL (see AjaxHandler). A new instance
    /// serves each call: PageParams are set, Initialize runs, then the [WebMethod].
    /// </summary>
    public class PageService
    {
        private readonly IHashObject context = new HashObject();

        /// <summary>
        /// The page's parameters: the query string of the request.
        /// </summary>
        public IHashObject PageParams { get; internal set; }

        /// <summary>
        /// Values the service hands to the page template.
        /// </summary>
        public IHashObject Context
        {
            get { return context; }
        }

        public HttpSessionState Session
        {
            get { return HttpContext.Current.Session; }
        }

        public virtual void Initialize()
        {
        }
    }
}
