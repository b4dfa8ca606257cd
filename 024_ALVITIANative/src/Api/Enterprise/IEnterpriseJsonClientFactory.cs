/*
 * Returns an EnterpriseJsonClient built for a caller-supplied enterprise JWT provider.
 */
using ALVITIA.Native.Interfaces;

namespace ALVITIA.Native.Api.Enterprise
{
    public interface IEnterpriseJsonClientFactory
    {
        EnterpriseJsonClient GetEnterpriseJsonClient(IEnterpriseJWTProvider enterpriseJwtProvider);
    }
}
