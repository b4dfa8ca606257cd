/*
 * Calls the geolocation API for licenses, location verification and soft location checks through
 * BaseApiClient, using the INetworkEngine's Api endpoint. Each call passes its
 * TrumpClientEndpoints value as the int endpoint argument. Failures are handled differently per
 * call: the license calls return null, verification wraps the failure in
 * DrareBexLocationRequestException, and the soft check throws a plain Exception for a transport
 * failure, a null response or a returned error code.
 */
using ALVITIA.Ident.Location.Contracts;
using ALVITIA.Ident.Location.Interfaces;
using ALVITIA.Inf.Native.Api;
using ALVITIA.Inf.Native.Networking;
using System;
using System.Globalization;
using System.Threading.Tasks;
using ALVITIA.Ident.Location.Exceptions;
using ALVITIA.Ident.Location.Models;
using ALVITIA.Inf.Native.Cache;
using ALVITIA.Inf.Native.Interfaces;

namespace ALVITIA.Ident.Location
{
    public class TrumpClient : BaseApiClient, ITrumpClient
    {
        /// <summary>
        /// Cast to int and passed as the endpoint argument of each Get or Post call below.
        /// </summary>
        enum TrumpClientEndpoints
        {
            GetLicense = 0,
            VerifyLocation = 1,
            SoftGeoLocationCheck = 2,
            GetUpdatedLicense = 3
        }

        private const string RequestType = "NativeApp";

        private readonly INetworkEngine _networkEngine;

        public TrumpClient(INetworkEngine networkEngine, INavigationContext navigationContext) : base(navigationContext)
        {
            _networkEngine = networkEngine;

            // Sets the base client's default retry options to two retries with exponential waits,
            // and tags network errors with the Location project and TrumpClient codes.
            DefaultRetryOptions = new RetryOptions {RetryCount = 2, ExponentialRetryWait = true};
            NetworkErrorProjectCode = (int)NetworkErrorProjectCodes.Location;
            NetworkErrorApiClientCode = (int)LocationApiClients.TrumpClient;
            AddRetryPopOnError();
        }

        public async Task<LicenseResponse> GetLicenseAsync()
        {
            try
            {
                var url = $"/geolocations/v2/licenses?format=JSON";

                // Any exception is swallowed and reported to the caller as a null license.
                return await Get<LicenseResponse>(_networkEngine.Api, url, (int) TrumpClientEndpoints.GetLicense,
                        new HttpRequestOptions {ThrowOnError = false}, null, secure: true, throwOnError: false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<LicenseResponse> GetUpdatedLicenseAsync(string licenseKey)
        {
            try
            {
                var url =
                    $"/geolocations/v1/licenses/updated?licenseKeyUsed={licenseKey}&isNative=true&format=JSON";

                return await Get<LicenseResponse>(_networkEngine.Api, url, (int)TrumpClientEndpoints.GetUpdatedLicense,
                        new HttpRequestOptions {ThrowOnError = false}, null, secure: true, throwOnError: false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<VerifyLocationResponse> VerifyLocationAsync(string geolocationMethod, string requestIdentifier,
            string deviceIdentifier, string drareBexResponse)
        {
            try
            {
                // The single geolocation method is sent as a one-element array.
                var request = new VerifyLocationRequest
                {
                    RequestIdentifier = requestIdentifier,
                    DeviceIdentifier = deviceIdentifier,
                    DrareBexResponse = drareBexResponse,
                    GeolocationMethods = new[] {geolocationMethod}
                };

                var url = "/geolocations/v2/geolocations/verify?format=JSON";

                return await Post<VerifyLocationRequest, VerifyLocationResponse>(_networkEngine.Api, url, request,
                    (int) TrumpClientEndpoints.VerifyLocation, new HttpRequestOptions {ThrowOnError = false}
                ).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                // Every failure, including cancellation, becomes a
                // DrareBexLocationRequestException with the original exception as its inner
                // exception.
                throw new DrareBexLocationRequestException("Failure executing verify location request.", e);
            }
        }

        public async Task<SoftGeolocationModel> SoftGeolocationCheck(double? latitude = null,
            double? longitude = null)
        {
            var options = new HttpRequestOptions {ThrowOnError = false};

            var url = "/geolocations/v1/locations?";

            // Coordinates are added only when both are present. For example, latitude 40.5 and
            // longitude -74.25 give
            // "/geolocations/v1/locations?latitude=40.5&longitude=-74.25&format=JSON"; otherwise
            // the URL is "/geolocations/v1/locations?format=JSON".
            if (longitude.HasValue && latitude.HasValue)
            {
                // Doubles are formatted with the invariant culture so the query always uses a
                // period as the decimal separator.
                url += $"latitude={latitude.Value.ToString(CultureInfo.InvariantCulture)}&longitude={longitude.Value.ToString(CultureInfo.InvariantCulture)}&";
            }
            url += "format=JSON";

            LocationsResponse response;
            try
            {
                // This is the only call here that passes authenticate: false.
                response = await Get<LocationsResponse>(_networkEngine.Api, url,
                        (int) TrumpClientEndpoints.SoftGeoLocationCheck, httpRequestOptions: options, secure: true, authenticate:false)
                    .ConfigureAwait(false);
            }
            catch (Exception e)
            {
                throw new Exception("SoftGeolocationCheck API call failed", e);
            }

            if (response == null)
                throw new Exception("SoftGeolocationCheck LocationsResponse is null");

            // The returned error code is carried as the message of the inner exception, for
            // example "GEO-2007".
            if (response?.ErrorStatus?.Code != null)
            {
                throw new Exception("SoftGeolocationCheck API call returned error",
                    new Exception(response.ErrorStatus.Code));
            }

            return new SoftGeolocationModel(response);
        }

        /// <summary>
        /// The absolute form of the Api base URI, read from the network engine on each access.
        /// </summary>
        public string BaseUrl => _networkEngine.Api.BaseUri.AbsoluteUri;
    }
}
