using System.Web.SessionState;

namespace Galbenia.Web.Script
{
    /// <summary>
    /// Values kept for one session.
    /// </summary>
    public interface ISessionGateway
    {
        object this[string key] { get; set; }
    }

    /// <summary>
    /// The values of an ASP.NET session.
    /// </summary>
    public class SessionGateway : ISessionGateway
    {
        private readonly HttpSessionState session;

        public SessionGateway(HttpSessionState session)
        {
            this.session = session;
        }

        public object this[string key]
        {
            get { return session[key]; }
            set { session[key] = value; }
        }
    }
}
