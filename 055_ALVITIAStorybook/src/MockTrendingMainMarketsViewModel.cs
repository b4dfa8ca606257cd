/*
 * Mock trending-market offer: one bet button plus display texts and an optional bet count. Only
 * Button notifies on change; the label and count auto-properties do not.
 */
using System.Collections.Generic;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.ViewModels.QuickParlay;

namespace ALVITIA.Storybook
{
    public class MockTrendingMainMarketsViewModel
        : MockQuickParlayOfferViewModel
        , ITrendingMainMarketsViewModel
    {
        private IBetButtonViewModel _button;

        public IBetButtonViewModel Button
        {
            get => _button;
            set
            {
                _button = value;
                OnPropertyChanged(nameof(Button));
            }
        }

        /// <summary>
        /// Nullable, so a missing count stays distinct from zero.
        /// </summary>
        public long? BetCount { get; set; }
        public string TopLabelText { get; set; }
        public string MiddleLabelText { get; set; }
        public string BetRankingText { get; set; }
        public string MarketTypeText { get; set; }
        /// <summary>
        /// Yields only Button, so the offer reads as selected exactly when that button is.
        /// </summary>
        public override IEnumerable<IBetButtonViewModel> GetButtons()
        {
            yield return Button;
        }
    }
}
