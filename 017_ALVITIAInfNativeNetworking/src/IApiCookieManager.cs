/*
 * Read-only access to cookie values by name through an indexer.
 */
namespace ALVITIA.Inf.Native.Networking
{
    public interface IApiCookieManager
    {
        string this[string name] { get; }
    }
}
