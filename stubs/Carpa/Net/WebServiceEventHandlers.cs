// Stand-in for the client framework's Carpa.Net call-back delegates (the Carpa framework is not in the tree).
namespace Carpa.Net
{
    using System;

    /// <summary>Called when a service method that returns nothing has run.</summary>
    public delegate void WebServiceSucceedEventHandler();

    /// <summary>Called with the service method's result.</summary>
    public delegate void WebServiceSucceedEventHandler<T>(T result);

    /// <summary>Called with the server's error, or the transport's, when a call fails.</summary>
    public delegate void WebServiceFailedEventHandler(Exception e);
}
