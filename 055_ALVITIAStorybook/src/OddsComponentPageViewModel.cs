/*
 * Backs a storybook demo of an odds button. Closed, suspended and displayed-odds state raise
 * change notifications through SetProperty, and the ChangeOdds command flips the displayed odds
 * between two values. The other interface members are get-only or plain auto-properties with no
 * notification, so they keep their default values unless something sets them directly.
 */
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native.Interfaces;
using Xamarin.Forms;

namespace ALVITIA.Storybook
{
    public class OddsComponentPageViewModel : BaseViewModel, IMoveTheLineBetButtonViewModel, IBetButtonViewModel
    {
        private bool _isClosed;
        private bool _isSuspended;
        private string _displayOdds = "+200";

        public bool IsUpdatedFromSwipe { get; set; } = true;

        public OddsComponentPageViewModel()
        {
            ChangeOdds = new Command(() =>
            {
                // Cleared before DisplayOdds changes, so the flag is already false when the odds
                // change notification fires. It starts true and nothing here sets it back.
                this.IsUpdatedFromSwipe = false;
                // Any value other than "+200" becomes "+200", so repeated taps alternate +200 →
                // +300 → +200.
                this.DisplayOdds = this.DisplayOdds == "+200" ? "+300" : "+200";
            });
        }

        public bool IsClosed
        {
            get => _isClosed;
            set => SetProperty(ref _isClosed, value);
        }

        public bool IsSuspended
        {
            get => _isSuspended;
            set => SetProperty(ref _isSuspended, value);
        }

        public string DisplayOdds
        {
            get => _displayOdds;
            set => SetProperty(ref _displayOdds, value);
        }

        public Command ChangeOdds { get; }

        public bool AreChangesAnimated { get; }
        public string UserBoostedOdds { get; }
        public string UnboostedOddsText { get; }
        public string HighlightedText { get; }
        public string SecondaryText { get; set; }
        public bool IsOfferSuspended { get; set; }
        public bool IsOfferClosed { get; }
        public bool IsHidden { get; }
        public Command OnClick { get; }
        public bool IsSelected { get; set; }
        public bool IsBetButtonEmpty { get; set; }
        public string ProviderOfferId { get; }
        public string TeamLogo { get; }
    }
}
