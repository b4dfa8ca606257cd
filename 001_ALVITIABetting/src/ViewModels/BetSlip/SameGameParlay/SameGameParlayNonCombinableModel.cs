/*
 * Holds one same-game parlay selection that cannot be combined with the others, and keeps its
 * shown name and id current from main-outcome messages for its offer. Subscribe registers a
 * handler under a messaging-center key built from ProviderOfferId, and Dispose or Unsubscribe
 * removes it with the same key. ProviderOfferId is set only in the constructor, so both calls
 * always use the same key. The handler ignores outcomes whose label differs from Label; for a
 * match it rebuilds SelectionName and Id and raises a change notice for each.
 */
using ALVITIA.Betting.Models;
using ALVITIA.Inf.Native.Utilities;
using ALVITIA.Inf.Native.ViewModels;
using System;

namespace ALVITIA.Betting.ViewModels.BetSlip.SameGameParlay
{
    public class SameGameParlayNonCombinableModel : BaseViewModel, IDisposable
    {
        public string Id { get; private set; }

        public string SelectionName { get; set; }

        public string MarketName { get; }

        public string ProviderOfferId { get; }

        public string Label { get; private set; }

        public SameGameParlayNonCombinableModel(string id, string selectionName, string marketName, string providerOfferId, string label)
        {
            this.Id = id;
            this.SelectionName = selectionName;
            this.MarketName = marketName;
            this.ProviderOfferId = providerOfferId;
            this.Label = label;
        }

        /// <summary>
        /// Matching is by label only. An update whose label differs from this model's Label leaves
        /// it untouched. A matching update replaces Id with that outcome's provider outcome id, so
        /// the same row can follow a new outcome for the same label.
        /// </summary>
        private void OnMainOutcomeUpdateForOffer(object _, OutcomeModel outcomeModel)
        {
            if (outcomeModel.label != Label)
            {
                return;
            }

            var outcomeTeaserLabel = Utilities.OutcomeModelUtil.GetLabelForType(OutcomeModel.LabelType.Unknown, outcomeModel.line, outcomeModel.label, outcomeModel.participant);
            // The rebuilt name is upper-cased, so bindings always show it in capitals.
            SelectionName = BaseSelectedOutcomeModel.CreateOutcomeLabel(outcomeModel.label, outcomeModel.participant, outcomeTeaserLabel).ToUpper();
            Id = outcomeModel.providerOutcomeId;
            OnPropertyChanged(nameof(SelectionName));
            OnPropertyChanged(nameof(Id));
        }

        public void Dispose()
        {
            Unsubscribe();
        }

        public void Subscribe()
        {
            SafeMessagingCenter.Subscribe<object, OutcomeModel>(this, "main-outcome-offer-" + ProviderOfferId, OnMainOutcomeUpdateForOffer, null);
        }

        public void Unsubscribe()
        {
            SafeMessagingCenter.Unsubscribe<object, OutcomeModel>(this, "main-outcome-offer-" + ProviderOfferId);
        }
    }
}
