/*
 * Contract for a request that reports a string identifier through GetIdentifier.
 */
namespace Dorvitro.Module.OBSAVO.Response
{
    public interface IOGAActionRequest
    {
        string GetIdentifier();
    }
}
