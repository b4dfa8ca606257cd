/*
 * Requests creation of a user from a separate host on port 5999 with one GET on the engine's Other
 * channel. The URL is built once per instance from the api key that BrandConfigUtility returns,
 * and its query string carries fixed account values. CreateNewUserAndLogin ignores the response
 * and every exception. MimicEnabled only inspects the Api base address, and nothing in this class
 * checks it before CreateNewUserAndLogin runs.
 */
using ALVITIA.Inf.Native.Networking;
using System;
using System.Threading.Tasks;
using ALVITIA.Native.Utilities;

namespace ALVITIA.Ident.Native.Authentication.Api
{
    public class MimicApiClient
    {
        INetworkEngine _engine;
        string _createMimicUserUrl = $"http://mimic.{BrandConfigUtility.GetUrlsKey(BrandConfigUtility.UrlDomains.api)}.com:5999/user/create?Login=True&Password=PLACEHOLDER_PASSWORD&Country=US&Region=NJ&IdVerified=True&PostalCode=90210&NationalIdNumber=6789&AccountBalance=600&SbAccountBalance=1200&PhoneNumber=%2B19781112222&AgreementVersionIds=25%2C26%2C27&format=json";

        public MimicApiClient(INetworkEngine engine)
        {
            _engine = engine;
        }
		
        public async Task CreateNewUserAndLogin()
        {
            try
            {
                await _engine.Other.GetAsync<object>(_createMimicUserUrl, new HttpRequestOptions
                {
                    ThrowOnError = false
                });
            }
            catch
            {
            }
        }
        /// <summary>
        /// Only true when the Api base URI contains "mirilortest".
        /// </summary>
        public bool MimicEnabled() => _engine.Api.BaseUri.AbsoluteUri.Contains("mirilortest");
    }
}
