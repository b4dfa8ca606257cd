/*
 * Adapts the wallet SDK's event tracking interface to the app's tracker, forwarding each event
 * name and its properties unchanged and always passing false as the third argument.
 */
using System.Collections.Generic;
using ALVITIA.Native.Interfaces;
using ALVITIA.Wallets.WalletSDK.Interfaces;

namespace ALVITIA.Gaming.Utilities
{
	public class WalletEventTracker : IWalletEventTracker
	{
        private IXamarinTracker XamarinTracker { get; }

        public WalletEventTracker(IXamarinTracker xamarinTracker)
		{
            XamarinTracker = xamarinTracker;
		}

        public void TrackEvent(string eventName, Dictionary<string, object> properties = null)
        {
            XamarinTracker.TrackEvent(eventName, properties, false);
        }
    }
}
