/*
 * Creates a new EnterpriseJsonClient for the given token provider on each call; because the method
 * is virtual, a subclass can return a different client.
 */
using ALVITIA.Native.Interfaces;

namespace ALVITIA.Native.Api.Enterprise
{
    public class EnterpriseJsonClientFactory : IEnterpriseJsonClientFactory
    {
        public virtual EnterpriseJsonClient GetEnterpriseJsonClient(IEnterpriseJWTProvider enterpriseJwtProvider)
        {
            return new EnterpriseJsonClient(enterpriseJwtProvider);
        }
    }
}
