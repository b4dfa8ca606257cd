/*
 * Builds the analytics properties for one placed bet's cash-out flow. It mixes fixed page and
 * component labels with the bet and purchase ids, the live flag and the current feature settings.
 * It passes itself to the constructor of every event object and of the child CashOutProcessContext
 * it exposes, and each of those properties returns a new instance on every read.
 */
using ALVITIA.Betting.Analytics;
using ALVITIA.Native.Utilities.Features;
using System.Collections.Generic;

namespace ALVITIA.Betting.MyBetsV2.Models.CashOut.Analytics
{
    public class CashOutContext : IAnalyticContext
    {
        private readonly string _betId;
        private readonly string _purchaseId;
        private readonly string _sportId;
        private bool _isLive = false;

        public CashOutContext(string betId, string purchaseId, int sportId)
        {
            _betId = betId;
            _purchaseId = purchaseId;
            // -1 becomes an empty string, and any other value becomes its decimal text; for
            // example, 7 becomes "7".
            _sportId = sportId == -1 ? "" : sportId.ToString();
        }

        public IAnalyticContext Parent { get; }

        /// <summary>
        /// A new dictionary is built on every read, so IsLive and the feature timer values are the
        /// ones current at that moment.
        /// </summary>
        public Dictionary<string, object> Properties => new Dictionary<string, object>
        {
            ["Page"] = "My Bets",
            ["Context_type"] = "Expanded",
            ["Label"] = _betId,

            ["BetId"] = _betId,
            ["ResponseBetId"] = _betId,
            ["PurchaseId"] = _purchaseId,

            ["Component"] = "PlacedBetView",
            ["MyBetsVersion"] = "2",
            ["IsLive"] = _isLive,
            ["SportId"] = _sportId,
            ["ConfirmTime"] = FeatureManager.ConfirmCashOutTimerInSeconds(),
            ["ConfirmNewOfferTime"] = FeatureManager.ConfirmCashOutNewOfferTimerInSeconds(),
            ["IsSseClientV2Enabled"] = FeatureManager.IsSseClientV2Enabled()
        };

        public void UpdateTrackingData(bool isLive)
        {
            // Only later reads of Properties see the new value, because the bet, purchase and
            // sport ids are fixed once constructed.
            _isLive = isLive;
        }

        public Events.CashOutCanceled CashOutCanceled => new Events.CashOutCanceled(this);

        public Events.CashOutInitiated CashOutInitiated => new Events.CashOutInitiated(this);
        public Events.CashOutConfirmed CashOutConfirmed => new Events.CashOutConfirmed(this);
        public CashOutProcessContext CashOutProcessContext => new CashOutProcessContext(this);

        public Events.NewOfferAccepted NewOfferAccepted(decimal amount) => new Events.NewOfferAccepted(this, amount);
        public Events.NewOfferDeclined NewOfferDeclined() => new Events.NewOfferDeclined(this);
    }
}
