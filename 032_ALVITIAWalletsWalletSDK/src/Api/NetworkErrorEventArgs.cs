/*
 * Carries the request URI, HTTP status and optional parsed error status for network error events;
 * members that are not set keep their defaults.
 */
using ALVITIA.Wallets.WalletSDK.Models.Contracts.PaymentsApi;
using System;
using System.Net;

namespace ALVITIA.Wallets.WalletSDK.Api
{
    public class NetworkErrorEventArgs
    {
        public Uri RequestedUri { get; set; }
        public HttpStatusCode StatusCode { get; set; }
        public ErrorStatus ErrorStatus { get; set; }
    }
}
