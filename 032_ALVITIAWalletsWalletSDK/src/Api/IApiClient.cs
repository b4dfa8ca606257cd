/*
 * Declares the connection-failure, timeout, server-error, client-error and unauthorized events
 * that a wallet API client raises.
 */
using ALVITIA.Inf.Native.Networking;
using System;

namespace ALVITIA.Wallets.WalletSDK.Api
{
    public interface IApiClient
    {
        event EventHandler NetworkConnectionFailed;
        event EventHandler<NetworkErrorEventArgs> RequestTimedOut;
        event EventHandler<NetworkErrorEventArgs> ServerErrored;
        event EventHandler<NetworkErrorEventArgs> ClientErrored;
        event EventHandler<UnauthorizedResponseEventArgs> RequestUnauthorized;
    }
}
