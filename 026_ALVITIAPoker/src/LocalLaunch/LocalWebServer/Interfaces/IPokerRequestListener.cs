using System;
using System.Threading.Tasks;

namespace ALVITIA.Poker.LocalLaunch.LocalWebServer.Interfaces
{
    /// <summary>
    /// The local HTTP listener for one asset type. Requests are answered through the IRespondable
    /// given to Start.
    /// </summary>
    public interface IPokerRequestListener
    {
        PokerAssetType AssetType { get; }

        void Start(
            IRespondable resourceRespondable,
            ILocalResource resource);

        void Stop();

        /// <summary>
        /// The handler receives the request, the response built so far and a URI, and returns the
        /// final response.
        /// </summary>
        void AddResponseHandler(Func<PokerRequest, PokerResponse, Uri, Task<PokerResponse>> responseHandler);

        /// <summary>
        /// With isWildcard set, the path matches as a wildcard instead of exactly. With useSSL set,
        /// the request is forwarded over https, else over http.
        /// </summary>
        void AddReverseProxy(string path, string proxyDestination, bool isWildcard = false, bool useSSL = true);

        void AddRedirect(string path, string redirectDestination, bool isWildcard = false, bool useSSL = false);

        /// <summary>
        /// Rewrites one segment of a matching path into a replacement segment.
        /// </summary>
        void AddIncorrectPath(string path, string incorrectSegment, string replacementSegment);

        bool IsRunning { get; }

    }
}
