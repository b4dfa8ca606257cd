/*
 * Creates a game web server for an nint port and an async request handler, with connect and
 * disconnect calls.
 */
namespace ALVITIA.Casino.LocalGameLaunch.GameWebServer
{
    using static RequestListener;

    using System;
    using System.Threading.Tasks;

    public interface ISwiftReverseProxy
    {
        void CreateGameWebServerInstance(nint port, Func<GenericHttpRequest, Task<Response>> handler);
        void Connect();
        void Disconnect();
    }
}
