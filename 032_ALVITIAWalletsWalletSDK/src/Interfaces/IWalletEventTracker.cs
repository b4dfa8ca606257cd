/*
 * Receives named analytics events with optional key-value parameters.
 */
using System.Collections.Generic;

namespace ALVITIA.Wallets.WalletSDK.Interfaces
{
    public interface IWalletEventTracker
    {
        void TrackEvent(string eventName, Dictionary<string, object> parameters = null);
    }
}
