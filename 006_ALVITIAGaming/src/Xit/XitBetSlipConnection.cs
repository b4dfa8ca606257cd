/*
 * Connects the shared bet-slip state in BettingApp.Instance to the Xit views. Changes flow
 * outward: selection, odds-format and odds-boost changes are passed on through the handler
 * properties. User actions flow inward as proposals to App.SelectedOutcomesRepository or as calls
 * on BetSlipState. The constructor subscribes to the rewards module and to
 * SelectedOutcomesChanged, and on iOS also to the messaging center. On each bet-slip change, three
 * snapshots are rebuilt and raised in order: plain outcome ids, SGP selections and progressive
 * parlay ids. Each proposed outcome is stamped with the BetButtonHostPage that matches the current
 * page type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using ALVITIA.Betting;
using ALVITIA.Betting.Api.SameGameParlay;
using ALVITIA.Betting.Constants;
using ALVITIA.Betting.Misc;
using ALVITIA.Betting.Misc.SameGameParlayPrePacks;
using ALVITIA.Betting.Models;
using ALVITIA.Betting.Models.ProgressiveParlay;
using ALVITIA.Betting.Utilities;
using ALVITIA.Gaming.Models;
using ALVITIA.Gaming.Utilities;
using ALVITIA.Gaming.Xit.Models;
using ALVITIA.Native.Api.Widgets.Contracts;
using ALVITIA.Native.Interfaces;
using Microsoft.IdentityModel.Tokens;
using Newtonsoft.Json;
using Xamarin.Forms;

namespace ALVITIA.Gaming.Xit
{
    public class XitBetSlipConnection
    {
        /// <summary>
        /// Read only by ReportError.
        /// </summary>
        private readonly IXamarinTracker _tracker;
        /// <summary>
        /// These handlers are plain properties, so assigning one replaces the previous handler.
        /// Each is null-checked before it is raised.
        /// </summary>
        public EventHandler<SelectedOutcomeIdsChangedArgs> SelectedOutcomeIdsChanged { get; set; }
        public EventHandler<OddsType> OddsFormatChanged { get; set; }
        public EventHandler<SelectedSGPsChangedArgs> SelectedSGPsChanged { get; set; }
        public EventHandler<SelectedOutcomeIdsChangedArgs> SelectedProgressiveParlayChanged { get; set; }
        /// <summary>
        /// Raised from OddsBoostsUpdated with the rewards module's sender and its dictionary passed
        /// through unchanged.
        /// </summary>
        public EventHandler<Dictionary<string, ALVITIA.Betting.Api.Bookie.Reward>> OnOddsBoostTokensUpdated { get; set; }

        /// <summary>
        /// Keys are page-type strings from GetCurrentPageType. Any other name gives HostPage
        /// Unknown and logs that name.
        /// </summary>
        private Dictionary<string, BetButtonHostPage> PageNameToPageEnum = new Dictionary<string, BetButtonHostPage>()
        {
            { "NativeInGamePage", BetButtonHostPage.InGame },
            { "SearchPage", BetButtonHostPage.Search },
            { "XitTeamPage", BetButtonHostPage.TeamPage },
            { "XitLeaguePage", BetButtonHostPage.LeaguePage }
        };

        public XitBetSlipConnection(IXamarinTracker tracker, IRewardsModule rewardsModule)
        {
            _tracker = tracker;
            // These subscriptions are made once, here, so the handler properties only start
            // receiving data after this object exists.
            rewardsModule.OddsBoostsUpdated += OddsBoostsUpdated;
            BettingApp.Instance.SelectedOutcomesChanged += SelectedOutcomesChanged;
            // The odds-format callback is registered automatically only on iOS. On other
            // platforms, OddsFormatChanged fires only if RegisterBetSlipSettingsChangedCallback is
            // called.
            if (Device.RuntimePlatform == Device.iOS)
            {
                RegisterBetSlipSettingsChangedCallback();
            }
        }

        /// <summary>
        /// Null outcome entries yield null ids here. The list raised on change drops them instead.
        /// </summary>
        public IList<string> SelectedOutcomes => BettingApp.Instance.BetSlipState.SelectedOutcomes.Select(selectedOutcome => selectedOutcome?.OutcomeId).ToList();
        
        /// <summary>
        /// Returns an empty list when the bet slip has no binding context or no progressive parlay
        /// bet.
        /// </summary>
        public IList<string> ProgressiveParlaySelectedOutcomes() =>
            GetProgressiveParlayOutcomeModel()?.SelectedOutcomeModels.Select(outcome => outcome?.OutcomeId).ToList() ?? new List<string>();

        private ProgressiveParlayOutcomeModel GetProgressiveParlayOutcomeModel()
        {
            return BettingApp.Instance.BetSlipState.BetSlipBindingContext?.ProgressiveParlayBet?.ProgressiveParlayOutcome;
        }

        /// <summary>
        /// The pre-pack id comes from the first selection. Entries with no PrePackId or EventId are
        /// dropped, so an SGP with no selections is left out. The SGP list raised on change keeps
        /// such entries.
        /// </summary>
        public IList<SelectedSGPModel> SelectedSGPOutcomes => BettingApp.Instance.BetSlipState.SelectedOutcomes
            .Where(o => o.SGPModel != null)
            .Select(o => new SelectedSGPModel
            {
                EventId = o.SGPModel.EventId,
                PrePackId = o.SGPModel.Selections.FirstOrDefault()?.PrePackId,
                SelectionIds = o.SGPModel.Selections.Select(selection => selection.Id).ToList()
            })
            .Where(s => s.PrePackId != null && s.EventId != null)
            .ToList();

        private void SelectedOutcomesChanged(object sender, PropertyChangedEventArgs e)
        {
            RetrySelectedOutcomesChanged(e);
        }
        private void OddsBoostsUpdated(object sender, Dictionary<string, ALVITIA.Betting.Api.Bookie.Reward> oddsBoostsDictionary)
        {
            OnOddsBoostTokensUpdated?.Invoke(sender, oddsBoostsDictionary);
        }

        /// <summary>
        /// Makes up to three attempts, stopping after the first one that raises all three handlers.
        /// On an exception, the error is logged and the snapshot is rebuilt from scratch, so a
        /// handler that ran before the throw runs again. If all three attempts throw, nothing
        /// further is raised.
        /// </summary>
        private void RetrySelectedOutcomesChanged(PropertyChangedEventArgs e)
        {
            var retryCount = 3;
            for (var i = 0; i < retryCount; i++)
            {
                try
                {
                    // Null entries and null ids are filtered out before handlers see the list.
                    var outcomeIds = BettingApp.Instance.BetSlipState.SelectedOutcomes.Select(o => o?.OutcomeId).Where(id => id != null).ToList();

                    var sgpOutcomes = BettingApp.Instance.BetSlipState.SelectedOutcomes
                        .Where(o => o.SGPModel != null).Select(o => new SelectedSGPModel
                        {
                            EventId = o.SGPModel.EventId,
                            PrePackId = o.SGPModel.Selections.FirstOrDefault()?.PrePackId,
                            SelectionIds = o.SGPModel.Selections.Select(selection => selection.Id).ToList()
                        })
                        .ToList();

                    // A missing progressive parlay gives handlers an empty list rather than null.
                    var progressiveParlaySelectedOutcomeIds = GetProgressiveParlayOutcomeModel()?.SelectedOutcomeModels.Select(outcome => outcome.OutcomeId).ToList() 
                                                              ?? new List<string>();
                
                    SelectedOutcomeIdsChanged?.Invoke(this, new SelectedOutcomeIdsChangedArgs
                    {
                        SelectedOutcomeIds = outcomeIds
                    });

                    SelectedSGPsChanged?.Invoke(this, new SelectedSGPsChangedArgs { SelectedSGPs = sgpOutcomes });

                    SelectedProgressiveParlayChanged?.Invoke(this, new SelectedOutcomeIdsChangedArgs
                    {
                        SelectedOutcomeIds = progressiveParlaySelectedOutcomeIds
                    });

                    break;
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex);
                }
            }
        }

        /// <summary>
        /// A selected model becomes a proposed addition stamped with the host page. A deselected
        /// one becomes a removal of the slip entry whose OutcomeId equals the model's
        /// ProviderOutcomeId.
        /// </summary>
        public void ProposeUpdate(XitSelectedOutcomeModel model)
        {
            var page = App.DependencyLocator.Get<IGamingNavigationContext>().GetCurrentPageType();

            if (model.IsSelected)
            {
                // The same fixed positional arguments are used in
                // ProposeUpdateProgressiveParlaySelections, so the two stay consistent.
                var selectedOutcomeModel = new SelectedOutcomeModel(model.OfferExtra, model.OfferLabel, false, true, model.BetOfferTypeId, model.SubcategoryId, model.Event,
                    model.Outcome, model.BetButtonLabel, 0, false, model.IsHeadToHead);

                if (PageNameToPageEnum.TryGetValue(page, out var pageEnum))
                {
                    selectedOutcomeModel.HostPage = pageEnum;
                }
                else
                {
                    selectedOutcomeModel.HostPage = BetButtonHostPage.Unknown;
                    Console.WriteLine(page + " Not Found in PageNameToPageEnum Dictionary");
                }


                App.SelectedOutcomesRepository.ProposeAddition(selectedOutcomeModel);
                return;
            }

            // SingleOrDefault throws if two slip entries share the id. With no match, it gives
            // null and nothing is removed.
            var removedOfferId = BettingApp.Instance.BetSlipState.SelectedOutcomes
                .SingleOrDefault(x => x.OutcomeId == model.Outcome.ProviderOutcomeId)?.OutcomeId;

            if (removedOfferId != null)
            {
                ProposeRemoval(removedOfferId);
            }
        }

        public void ProposeRemoval(string outcomeId)
        {
            App.SelectedOutcomesRepository.ProposeRemoval(outcomeId);
        }

        public void ProposeAdditionSGP(SameGameParlayAddToBetSlipModel model, SameGameParlayPrePackInfo prePackInfo, string eventId)
        {
            // PageId holds the event id. PrePackId comes from the first selection and is null when
            // there are none.
            var additionalData = new AdditionalBetslipTrackingData() { PrePackId = model.Selections.FirstOrDefault()?.PrePackId, IsSGP = true, PageId = eventId};
            var selectedOutcomeModel = new SelectedOutcomeModel(model, prePackInfo, additionalData);
            App.SelectedOutcomesRepository.ProposeAdditionNewSGP(selectedOutcomeModel, true);
        }

        public void ProposeRemovalSGP(string eventId)
        {
            App.SelectedOutcomesRepository.RemoveSgp(eventId);
        }

        /// <summary>
        /// Splits the selections into non-SGP and SGP arrays while keeping their order. For
        /// example, three selections with one SGP give arrays of two and one. Null or empty input
        /// returns without touching the slip.
        /// </summary>
        public void AddSelections(ContentCardSelection[] selections, string contentCardKey, string zoneKey, string widgetPage)
        {
            if (selections == null || selections.Length == 0) return;
            BettingApp.Instance.BetSlipState.AddSelections(
                selections.Where(selection => !selection.IsSgp).ToArray(),
                selections.Where(selection => selection.IsSgp).ToArray(),
                contentCardKey,
                string.Empty,
                zoneKey,
                widgetPage
            );
        }

        public void RemoveSelections(ContentCardSelection[] selections)
        {
            // Same split as AddSelections, with the same early exit on null or empty input.
            if (selections == null || selections.Length == 0) return;
            BettingApp.Instance.BetSlipState.RemoveSelections(
                selections.Where(selection => !selection.IsSgp).ToArray(),
                selections.Where(selection => selection.IsSgp).ToArray()
            );
        }

        public void ProposeUpdateProgressiveParlaySelections(XitSelectedOutcomeModel model)
        {
            var page = App.DependencyLocator.Get<IGamingNavigationContext>().GetCurrentPageType();

            // TrackingData is null when there are no tracking properties. A missing CategoryName
            // or SubcategoryName key leaves that name null.
            var selectedOutcomeModel = new SelectedOutcomeModel(model.OfferExtra, model.OfferLabel, false, true, model.BetOfferTypeId, model.SubcategoryId, model.Event,
                                model.Outcome, model.BetButtonLabel, 0, false, model.IsHeadToHead)            
            {
                    TrackingData = model.TrackingProperties == null 
                    ? null 
                    : new AdditionalBetslipTrackingData()
                    {
                        CategoryName = model.TrackingProperties.TryGetValue(nameof(AdditionalBetslipTrackingData.CategoryName), out var categoryName) ? categoryName : null,
                        SubcategoryName = model.TrackingProperties.TryGetValue(nameof(AdditionalBetslipTrackingData.SubcategoryName), out var subcategoryName) ? subcategoryName : null,
                    }
            };

            // Same host-page lookup and Unknown fallback as ProposeUpdate.
            if (PageNameToPageEnum.TryGetValue(page, out var pageEnum))
            {
                selectedOutcomeModel.HostPage = pageEnum;
            }
            else
            {
                selectedOutcomeModel.HostPage = BetButtonHostPage.Unknown;
                Console.WriteLine(page + " Not Found in PageNameToPageEnum Dictionary");
            }

            App.SelectedOutcomesRepository.ProposeUpdateProgressiveParlay(selectedOutcomeModel);
        }

        /// <summary>
        /// Writes the exception to the console with an "XIT: " prefix, then passes it to the
        /// tracker.
        /// </summary>
        public void ReportError(Exception exception)
        {
            Console.WriteLine("XIT: " + exception);
            _tracker.TrackException(exception);
        }

        public OddsType GetOddsFormat()
        {
            // Read fresh on each call; nothing is cached here.
            return OddsConverter.GetPreferredOddsType();
        }

        public void RegisterBetSlipSettingsChangedCallback()
        {
            // The message name is the member name string "BetslipChange", from a sender typed as
            // object. Each received odds type is forwarded to OddsFormatChanged, with this object
            // as the sender.
            MessagingCenter.Subscribe<object, OddsType>(this, nameof(DKBettingMessagingCenterKeys.BetslipChange),
                (_, oddsType) => OddsFormatChanged?.Invoke(this, oddsType));
        }

        public void ProposeRemoveOutcomeFromProgressiveParlay(string outcomeId)
        {
            // Always sends RemovedByUser as the reason, along with a fixed true flag.
            App.SelectedOutcomesRepository.ProposeRemoveOutcomeFromProgressiveParlay(outcomeId, ProgressiveParlayToastReason.RemovedByUser, true);
        }
    }
}
