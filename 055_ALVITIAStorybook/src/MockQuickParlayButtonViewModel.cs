/*
 * Mock bet button whose members are plain auto-properties except IsSelected. IsSelected stores
 * through SetProperty and reports selection through the OnSelection callback, passing this
 * button's ProviderOfferId.
 */
using Xamarin.Forms;
using ALVITIA.Native.Interfaces;
using ALVITIA.Inf.Native.ViewModels;
using System;

namespace ALVITIA.Storybook
{
    public class MockQuickParlayButtonViewModel
        : BaseViewModel
        , IBetButtonViewModel
    {
        private bool _isSelected;

        /// <summary>
        /// Optional. If it is left null, selection changes are still stored but reported to no one.
        /// It receives the button itself and its ProviderOfferId.
        /// </summary>
        public Action<MockQuickParlayButtonViewModel, string> OnSelection { get; set; }

        public bool IsSelected
        {
            get => _isSelected;
            set => SetProperty(ref _isSelected, value, onChanged: () =>
            {
                // ProviderOfferId is read at call time, so set it before toggling selection.
                OnSelection?.Invoke(this, ProviderOfferId);
            });
        }

        public bool AreChangesAnimated { get; set; }
        public string UserBoostedOdds { get; set; }
        public string UnboostedOddsText { get; set; }
        public string HighlightedText { get; set; }
        public string SecondaryText { get; set; }
        public bool IsOfferSuspended { get; set; }
        public bool IsOfferClosed { get; set; }
        public bool IsHidden { get; set; }
        public Command OnClick { get; set; }
        public bool IsBetButtonEmpty { get; set; }
        public string ProviderOfferId { get; set; }
        public string TeamLogo { get; set; }
    }
}
