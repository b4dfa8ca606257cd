/*
 * Gives the shared enterprise code an Android-specific client. Every call creates a new
 * DroidEnterpriseJsonClient with the supplied JWT provider.
 */
using System.Net.Http;
using ALVITIA.Native.Api.Enterprise;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native;

namespace ALVITIA.Gaming.Droid.Networking
{
    public class DroidEnterpriseJsonClientFactory : EnterpriseJsonClientFactory
    {
        public override EnterpriseJsonClient GetEnterpriseJsonClient(IEnterpriseJWTProvider enterpriseJwtProvider)
        {
            return new DroidEnterpriseJsonClient(enterpriseJwtProvider);
        }
    }
}
