/*
 * An HTTP client that can hand out another client through Exclusive.
 */
namespace ALVITIA.Inf.Native.Networking
{
    public interface IExclusiveHttpClient : IHttpClient
    {
        IHttpClient Exclusive();
    }
}
