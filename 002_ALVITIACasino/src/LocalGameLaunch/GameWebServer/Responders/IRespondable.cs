/*
 * Try-pattern HTTP response lookup for a Uri and game, optionally via the debug path.
 */
namespace ALVITIA.Casino.LocalGameLaunch.GameWebServer.Responders
{
    using System;
    using System.Net.Http;

    public interface IRespondable
    {
        bool TryGetResponse(Uri uri, IResourceManagedGame resourceManagedGame, out HttpResponseMessage content, bool checkFullArchiveDebugPath);
    }
}
