using System;
using System.Collections.Generic;
using ALVITIA.Poker.LocalLaunch.LocalWebServer.Interfaces;

namespace ALVITIA.Poker.LocalLaunch.LocalWebServer
{
    public class PokerRequestListenerConfiguration : IPokerRequestListenerConfiguration
    {
        private static readonly Uri _baseUri = new Uri("http://localhost");

        /// <summary>
        /// Create a RequestListenerConfiguration with a port number
        /// </summary>
        /// <param name="port">The port to run on localhost</param>
        public PokerRequestListenerConfiguration(int port)
        {
            LocalAssetServer = new UriBuilder()
            {
                Scheme = _baseUri.Scheme,
                Host = _baseUri.Host,
                Port = port
            }.Uri;
        }


        public IEnumerable<string> RequestBlackList => new List<string>() { ".js", ".css", ".htm", ".html", ".xhtml" };

        /// <summary>
        /// Gets the response media types that are a match for RequireResponseHandler
        /// </summary>
        public IEnumerable<string> RequireResponseHandlerMediaTypes =>
            new List<string>() { "text", "txt", "json", "javascript" };

        public IEnumerable<string> RequestWarningList => new List<string>() { "/" };

        public Uri LocalAssetServer { get; private set; }
    }
}
