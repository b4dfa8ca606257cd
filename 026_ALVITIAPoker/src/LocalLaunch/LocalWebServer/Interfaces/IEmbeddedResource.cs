/*
 * Try-style lookup of an embedded resource's bytes by name.
 */
namespace ALVITIA.Poker.LocalLaunch.LocalWebServer.Interfaces
{
    public interface IEmbeddedResource
    {
        bool TryGetResource(string resourceName, out byte[] data);
    }
}
