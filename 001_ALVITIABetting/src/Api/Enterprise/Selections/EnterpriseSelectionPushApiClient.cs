/*
 * Keeps a server-sent-events stream of market updates in step with the markets on the bet slip,
 * then fans each update out over the in-app messaging center. ConnectToBetslip primes the stream
 * and subscribes to bet-slip changes. Each change restarts the stream, and GetPath rebuilds the
 * filter from the selected market ids. OnMessageReceived handles the change list first, then
 * additions, then removals. For each it sends availability models, per-outcome models, and
 * main-outcome models on channels keyed by market, outcome or offer id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ALVITIA.Betting.Api.Enterprise.Selections.Contracts;
using ALVITIA.Betting.Api.Wager.Contracts;
using ALVITIA.Betting.Models;
using ALVITIA.Gaming.Networking;
using ALVITIA.Gaming.ProductConfig;
using ALVITIA.Inf.Native.Extensions;
using ALVITIA.Inf.Native.Utilities;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Models.MerchandizingWidget;
using ALVITIA.Native.Api.Enterprise;
using ALVITIA.Native.Utilities.Features;
using Newtonsoft.Json;
using ALVITIA.Inf.Native.Logger;

namespace ALVITIA.Betting.Api.Enterprise.Selections
{
    public class EnterpriseSelectionPushApiClient : BaseEnterpriseSSEClient,
        IEnterpriseSelectionPushApiClient
    {
        private static readonly ILogger Log = LogManager.GetLogger(nameof(EnterpriseSelectionPushApiClient));

        private IBettingFeatureManagerHelper _featureManagerHelper;
        /// <summary>
        /// The market ids the stream was last started for; replaced wholesale on each bet-slip
        /// change.
        /// </summary>
        private HashSet<string> _currentMarketIds = new HashSet<string>();

        public EnterpriseSelectionPushApiClient(
            IGamingNetworkEngine networkEngine,
            IEnterpriseJWTProvider enterpriseJwtProvider,
            IXamarinTracker xamarinTracker,
            IBettingFeatureManagerHelper featureManagerHelper) : base(networkEngine, enterpriseJwtProvider, xamarinTracker)
        {
            _featureManagerHelper = featureManagerHelper;
        }

        public void ConnectToBetslip()
        {
            // Runs the handler once with no event data so a stream opens for whatever is already
            // selected, before later changes arrive through the subscription.
            SelectionsChanged(this, null);

            // subscribe to selection changes
            BettingApp.Instance.BetSlipState.SelectionsChanged += SelectionsChanged;
        }

        private void SelectionsChanged(object sender, Tuple<List<string>, List<SgpSelection>> e)
        {
            var newMarkedIds = BettingApp.Instance.BetSlipState.GetSelectedMarketIds();

            // HashSet<T> does not override Equals, so this early return happens only when
            // GetSelectedMarketIds hands back the same set instance already stored.
            if (newMarkedIds.Equals(_currentMarketIds))
            {
                return;
            }

            _currentMarketIds = newMarkedIds;

            // The stream is always stopped first, so an emptied bet slip leaves no stream running.
            // Start only reopens it when at least one market id remains.
            Stop();
            if (_currentMarketIds.AnyAndNotNull())
            {
                Start();
            }
        }

        #region [Attributes and methods]

        /// <summary>
        /// Both the global feature flag and the active product config must enable initial data.
        /// With no active config, the parameter is left off.
        /// </summary>
        private bool ShouldIncludeInitialDataParam()
        {
            if (ProductConfigurationModule.ActiveProductConfig == null)
            {
                return false;
            }

            return FeatureManager.IsBetSlipSSEInitialDataTrueEnabled() &&
                   ProductConfigurationModule.ActiveProductConfig.IsBetSlipSSEInitialDataTrueEnabled;
        }

        public override string GetPath()
        {
            var ids = BettingApp.Instance.BetSlipState.GetSelectedMarketIds();

            // Builds a percent-encoded OData list. For ids a and b, query becomes
            // %27a%27%2C%27b%27, and the full path decodes to query=$filter=id in ('a','b'). Ids
            // come from the bet slip again here, not from _currentMarketIds.
            var query = "";
            foreach (var id in ids)
            {
                if (query.Length > 0)
                {
                    query += "%2C";
                }

                query += $"%27{id}%27";
            }

            var initialData = "";
            if (ShouldIncludeInitialDataParam())
            {
                initialData = "&initialData=true";
            }

            var path =
                $"sportsdata/v2/stream/markets?query=%24filter%3Did+in+%28{query}%29{initialData}";

            return path;
        }

        public override string GetUrl()
        {
            // When the API is not an EnterpriseJsonClient, the ?. chain gives null and
            // concatenation leaves only the relative path.
            return ((_networkEngine.EnterpriseSafeHarborApi as EnterpriseJsonClient)?.BaseHttpSportsApi)?.ToString() +
                   GetPath();
        }

        public override void OnMessageReceived(EnterpriseSSEMessage message)
        {
            try
            {
                // Everything below sits in one try block. A bad payload, or a failure while
                // sending, logs a warning and drops the rest of that message's markets.
                var payload = JsonConvert.DeserializeObject<EnterpriseSelectionSSEResponse>(message.Data);

                if (payload?.Data?.Change?.AnyAndNotNull() == true)
                {
                    foreach (var market in payload.Data.Change)
                    {
                        // Changed markets also go out whole on their market-change channel. Added
                        // markets only get the availability message.
                        SafeMessagingCenter.Send(this, SportsDataEventChannels.GetMarketChangeChannel(market.Id), market);
                        var offerAvailability = new OfferAvailabilityModel(market);
                        SafeMessagingCenter.Send(this, SportsDataEventChannels.GetMarketAvailabilityChannel(market.Id),
                            offerAvailability);

                        // Markets without selections still get their market and availability
                        // messages but produce no outcome messages.
                        if (!market.Selections.AnyAndNotNull())
                        {
                            continue;
                        }

                        // A market counts as main only with at most two selections. A three-way
                        // market with three selections never sends main-outcome messages, even for
                        // outcomes flagged main.
                        var marketIsMain = market.Selections.Count <= 2;

                        foreach (var selection in market.Selections)
                        {
                            var outcome = new OutcomeModel(selection, true);

                            // The feature flag picks the outcome channel prefix for changed
                            // markets only. Added markets below always use the offerchannel
                            // prefix.
                            if (_featureManagerHelper.IsNewOffersChannelEnabled())
                            {
                                SafeMessagingCenter.Send(this, "offerchannel-outcome-" + outcome.providerOutcomeId, outcome);
                            }
                            else
                            {
                                SafeMessagingCenter.Send(this, "outcome-" + outcome.providerOutcomeId, outcome);
                            }

                            if (outcome.IsMain && marketIsMain)
                                SafeMessagingCenter.Send(this, "main-outcome-offer-" + outcome.providerOfferId, outcome);
                        }
                    }
                }

                if (payload?.Data?.Add?.AnyAndNotNull() == true)
                {
                    foreach (var market in payload.Data.Add)
                    {
                        var offerAvailability = new OfferAvailabilityModel(market);
                        SafeMessagingCenter.Send(this, SportsDataEventChannels.GetMarketAvailabilityChannel(market.Id),
                            offerAvailability);

                        if (!market.Selections.AnyAndNotNull())
                        {
                            continue;
                        }

                        var marketIsMain = market.Selections.Count <= 2;

                        foreach (var selection in market.Selections)
                        {
                            var outcome = new OutcomeModel(selection, true);
                            SafeMessagingCenter.Send(this, "offerchannel-outcome-" + outcome.providerOutcomeId, outcome);

                            if (outcome.IsMain && marketIsMain)
                                SafeMessagingCenter.Send(this, "main-outcome-offer-" + outcome.providerOfferId, outcome);
                        }
                    }
                }

                // Removals are handled last; when there are none, the handler ends here.
                if (payload?.Data?.Remove?.AnyAndNotNull() != true)
                {
                    return;
                }

                foreach (var marketId in payload.Data.Remove)
                {
                    // Removed markets get an availability model built from the id alone, since the
                    // payload carries nothing else for them.
                    SafeMessagingCenter.Send(this, SportsDataEventChannels.GetMarketAvailabilityChannel(marketId),
                        new OfferAvailabilityModel(marketId));
                }
            }
            catch (Exception ex)
            {
                Log.Warning("EnterpriseSelectionPushApiClient.OnMessagereceived.Exception", ex);
            }
        }

        public override EnterpriseSSEMessage ParseDictionaryToEnterpriseSSEMessage(Dictionary<string, string> messageDictionary)
        {
            // A message is built only when both "data" and "event" are present; otherwise null is
            // returned.
            if (messageDictionary.ContainsKey("data") && messageDictionary.ContainsKey("event"))
            {
                return new EnterpriseSSEMessage(null, messageDictionary["event"], messageDictionary["data"]);
            }

            return null;
        }

        internal override bool IsDictionaryFilled(Dictionary<string, string> messageDictionary)
        {
            // Uses the same two keys as the parse step above, so a dictionary counted as filled
            // always parses to a message.
            return messageDictionary.ContainsKey("event") && messageDictionary.ContainsKey("data");
        }
        #endregion
    }
}
