/*
 * A betting button for a same-game-parlay pre-pack, bound to one event. The constructor collects
 * the pack's selection ids and builds an OutcomeModel. It initializes the button text, subscribes
 * to changes in selected outcomes and to messages for this pre-pack id, and prepares a factory
 * that builds the bet-slip entry. Odds, close and line-change messages then update the shared
 * _outcomeModel. A line change swaps the pre-pack id, so subscriptions must be removed under the
 * old id before the new id is stored.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ALVITIA.Betting;
using ALVITIA.Betting.Api.SameGameParlay;
using ALVITIA.Betting.Api.SameGameParlay.PrePacks;
using ALVITIA.Betting.Api.Wager.Contracts;
using ALVITIA.Betting.Misc;
using ALVITIA.Betting.Misc.SameGameParlayPrePacks;
using ALVITIA.Betting.Models;
using ALVITIA.Casino.Misc;
using ALVITIA.Gaming.Models;
using ALVITIA.Gaming.ViewModels;
using ALVITIA.Inf.Native.Experiment;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.Utilities;
using ALVITIA.Native;
using ALVITIA.Native.Api.Bookie.Contracts;
using ALVITIA.Native.Api.SportingEvents.Contracts;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Misc;
using ALVITIA.Native.Utilities;
using Newtonsoft.Json;
using OddsType = ALVITIA.Betting.Misc.OddsType;

namespace ALVITIA.Gaming.ViewModels
{
    public class PrePackBetButtonViewModel : BetButtonViewModel
    {
        /// <summary>
        /// Ids of the pack's selections, used to tell whether this pack is selected; a line change
        /// replaces them.
        /// </summary>
        private List<string> _prePackSelectionIds;

        public PrePackBetButtonViewModel(Native.Api.SportingEvents.Contracts.Event offerEvent, SameGameParlayModel sameGameParlayModel, SameGameParlayAddToBetSlipModel sameGameParlayAddToBetSlipModel, OddsType currentOddsType, BetButtonHostPage hostPage, OutcomeModel.LabelType labelType = OutcomeModel.LabelType.SupportLabels, IGamingNavigationContext gamingNavigationContext = null) : base()
        {
            // A null event throws at once, so nothing after this line runs without an event.
            OfferEvent = offerEvent ?? throw new Exception("Creation of BetButtonViewModel can't be processed as offerEvent of type Event is null");
            HostPage = hostPage;
            _currentOddsType = currentOddsType;
            _providerEventId = offerEvent?.EventId;
            _labelType = labelType;
            
            // Taken from the model's Selections, so a null Selections collection fails here.
            _prePackSelectionIds = sameGameParlayModel.Selections.Select(selection => selection.Id).ToList();
            
            var outcomeModel = new OutcomeModel(sameGameParlayModel);

            // Configuration of text and OutcomeModel
            Initialize(outcomeModel, _currentOddsType, _labelType);

            // Start listening for changed selections
            App.SelectedOutcomesChanged += OnSelectedOutcomesChanged;
            if (gamingNavigationContext != null)
            {
                SetPageIdentifier(gamingNavigationContext);
            }

            SubscribeToOutcome();
            
            // The factory is set only when the button is not empty, and runs only later, when an
            // addition is proposed.
            if (!IsBetButtonEmpty)
                _createSelectedOutcomeModel = () => new SelectedOutcomeModel(
                    sameGameParlayModel: sameGameParlayAddToBetSlipModel,
                    prePackInfo: sameGameParlayModel.PrePackInfo,
                    additionalBetslipTrackingData: new AdditionalBetslipTrackingData()
                    {
                        IsSGP = true,
                        PageId = offerEvent.EventId,
                        PrePackId = string.IsNullOrEmpty(sameGameParlayModel.PrePackInfo.PrePackId) ? sameGameParlayAddToBetSlipModel?.Selections?.FirstOrDefault()?.PrePackId : sameGameParlayModel.PrePackInfo.PrePackId
                    })
                {
                    HostPage = hostPage
                };        
        }

        public override bool IsOutcomeModelSelected(OutcomeModel model)
        {
            // Selection depends on both the pre-pack id and the current selection-id list, so the
            // answer can change after a line change.
            return App.SelectedOutcomesRepository.IsPrePackSelected(model.PrePackInfo?.PrePackId, _prePackSelectionIds);
        }
        
        private protected override void Deselect()
        { 
            // While a bet is being placed, deselection is refused with a two-second toast and a
            // tracking call; the repository is left untouched.
            if (BettingApp.Instance != null && BettingApp.Instance.IsPlacingBet)
            {
                ToastMessageUtil.ShortToast(string.Format(Strings.PlacingBetCantChangeBetsToast), 2000);
                // A missing pre-pack id is tracked as an empty string.
                TrackPlacingBetCantChangeBetsToast(_outcomeModel.PrePackInfo?.PrePackId ?? "");
                return;
            }

            RunSelectedOutcomesTask(() =>
            {
                // Removal is keyed by the event id, not by the pre-pack id.
                App.SelectedOutcomesRepository.RemoveSgp(_providerEventId);
            });
        }

        private protected override void ProposeAdditionOfOutcome()
        {
            RunSelectedOutcomesTask(() => App.SelectedOutcomesRepository.ProposeAdditionNewSGP(_createSelectedOutcomeModel(), true));
        }
        
        private void SubscribeToOutcome()
        {
            try
            {
                // The handler setup is passed along with the current pre-pack id, or "" when it is
                // missing.
                PrePackSubscribeToOutcome(SubscribeToOutcomeAction, _outcomeModel.PrePackInfo?.PrePackId ?? "");
            }
            catch (Exception ex)
            {
                // Failures are written to the console and swallowed, so the constructor and line
                // changes still finish.
                Console.WriteLine(ex);
            }
        }
        
        private void UnsubscribeFromOutcome()
        {
           PrePackUnsubscribeFromOutcome(_outcomeModel.PrePackInfo?.PrePackId);
        }

        private void SubscribeToOutcomeAction()
        {
            // Each key is a fixed prefix plus the pre-pack id. With a null id the key is the bare
            // prefix, and a later id change means new keys.
            SafeMessagingCenter.Subscribe<object, PrePacksResponseChangeData>(this, DKGamingMessagingCenterKeys.PrePackOddsChange + _outcomeModel.PrePackInfo?.PrePackId, OddsChangeReceived);
            SafeMessagingCenter.Subscribe<object>(this, DKGamingMessagingCenterKeys.PrePackClosed + _outcomeModel.PrePackInfo?.PrePackId, CloseOffer);
            SafeMessagingCenter.Subscribe<object, Betting.Api.SameGameParlay.PrePacks.PrePack>(this, DKGamingMessagingCenterKeys.PrePackLineChange + _outcomeModel.PrePackInfo?.PrePackId, LineChangeReceived);
        }

        private void OddsChangeReceived(object sender, PrePacksResponseChangeData newOddsData)
        {
            _outcomeModel.SetSameGameParlayPrePackOdds(newOddsData.DisplayOdds);
            UpdateOddsText(_outcomeModel);
            // Any odds update reopens the offer; suspension follows the message.
            IsOfferClosed = false;
            IsOfferSuspended = newOddsData.IsSuspended;
        }
        
        protected internal void LineChangeReceived(object sender, Betting.Api.SameGameParlay.PrePacks.PrePack prePack)
        {
            // Must run before the id is overwritten, because unsubscribing looks up the keys by
            // the current id.
            UnsubscribeFromOutcome();
            _outcomeModel.PrePackInfo.PrePackId = prePack.Id;
            _outcomeModel.SetSameGameParlayPrePackOdds(prePack.DisplayOdds);
            _prePackSelectionIds = prePack.Selections.Select(selection => selection.Id).ToList();
            UpdateOddsText(_outcomeModel);
            SubscribeToOutcome();
            IsOfferClosed = false;
            // The selection state is cleared because the pack now has different selection ids.
            IsSelected = false;
        }

        private void CloseOffer(object obj)
        {
            // Only the closed flag is set; the odds and subscriptions stay as they were.
            IsOfferClosed = true;
        }
    }
}
