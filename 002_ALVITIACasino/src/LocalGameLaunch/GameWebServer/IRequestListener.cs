namespace ALVITIA.Casino.LocalGameLaunch.GameWebServer
{
    using ALVITIA.Casino.LocalGameLaunch.GameWebServer.Responders;
    using System;
    using System.Net.Http;
    using System.Threading.Tasks;
    using static RequestListener;

    /// <summary>
    /// Local HTTP server that serves game resources and can proxy requests to remote endpoints.
    /// </summary>
    public interface IRequestListener
    {
        /// <summary>
        /// Start the server with predefined handlers
        /// </summary>
        /// <param name="resourceRespondable">A respondable to serve resource requests</param>
        void Start(IRespondable resourceRespondable, IResourceManagedGame resourceManagedGame);

        /// <summary>
        /// Stops the server
        /// </summary>
        void Stop();

        /// <summary>
        /// Adds a response handler
        /// </summary>
        /// <param name="responseHandler">The handler that will process the request</param>
        void AddResponseHandler(Func<GenericHttpRequest, Response, Uri, Task<Response>> responseHandler);

        /// <summary>
        /// Adds a reverse proxy to the stream of requests
        /// </summary>
        /// <param name="localhostPrefix">a string referring to a localhost port prefix</param>
        /// <param name="proxyDestination">the external endpoint to which the proxy will route requests</param>
        void AddReverseProxy(string localhostPrefix, string proxyDestination);
    }
}
