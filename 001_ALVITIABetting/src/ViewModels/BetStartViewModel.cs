/*
 * Wraps a bet view model for the start-of-bet view, exposing a bindable cashout flag and a row
 * height picked once in the constructor from the platform and the bet's extras.
 */
using ALVITIA.Betting.Models;

namespace ALVITIA.Betting.ViewModels
{
    public class BetStartViewModel : BetViewModelWrapper
    {
        private bool _showCashout;
        public bool ShowCashout
        {
            get
            {
                return _showCashout;
            }
            set
            {
                SetProperty(ref _showCashout, value);
            }
        }

        public BetStartViewModel(BetViewModel betViewModel) : base(betViewModel)
        {
            const int heightBeforeFeature = 120;
            const int increasedHeightForBonusBets = 147;
            var newIphoneHeightBeforeFeature = 112;
            var newIphoneHeightDistanceForBonusBets = 137;

            // Either extra needs the taller row: on Android a boosted bet gets 147 instead of 120,
            // and any other platform gets 137 instead of 112.
            if (betViewModel.BottomAccentLabel == null && betViewModel.BetBoostPercentageIncreaseViewModel == null)
            {
                ViewHeight = Xamarin.Forms.Device.RuntimePlatform == Xamarin.Forms.Device.Android ? heightBeforeFeature : newIphoneHeightBeforeFeature;
            }
            else
            {
                ViewHeight = Xamarin.Forms.Device.RuntimePlatform == Xamarin.Forms.Device.Android ? increasedHeightForBonusBets : newIphoneHeightDistanceForBonusBets;
            }
        }

        /// <summary>
        /// Get-only, so the height stays fixed after construction.
        /// </summary>
        public double ViewHeight { get; }
    }
}
