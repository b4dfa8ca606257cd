/*
 * Grid that lays out one same-game-parlay bet inside a bet card and animates its branding logo.
 * When its binding context becomes a BetCenterSGPxViewModel, it subscribes to that model's
 * PropertyChanged and sets margins from the bet's position among the card's nested bets. It
 * releases the subscription when the context changes again or the view is detached from its
 * parent.
 */
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetsWrapper;
using ALVITIA.Native.ViewExtensions;
using BetStatus = ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo.BetStatus;

namespace ALVITIA.Native.MyBetsV2.Views.Cards.Card.SGPxCards
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CardCenterSGPxView : Grid
    {
        private BetCenterSGPxViewModel _wrapperVm;

        public CardCenterSGPxView()
        {
            InitializeComponent();
        }

        protected override void OnBindingContextChanged()
        {
            // Dropping the old subscription first keeps a previous view model from still
            // triggering the logo animation, and stops repeated rebinding from stacking handlers.
            UnsubscribeFromPropertyChanged();
            base.OnBindingContextChanged();
            if (!(BindingContext is BetCenterSGPxViewModel wrapperVm))
            {
                return;
            }

            _wrapperVm = wrapperVm;
            _wrapperVm.PropertyChanged += WrapperVmOnPropertyChanged;

            // Position decides spacing: with three nested bets, the second has index 1 and last
            // index 2, so it gets top margin 0 and bottom margin 10.
            var indexOfSgpxBet = wrapperVm.BetInfo.NestedBetsInfo.IndexOf(wrapperVm.SGPxBetInfo);
            var lastSgpxIndex = wrapperVm.BetInfo.NestedBetsInfo.Count() - 1;
            Root.Margin = new Thickness(0d, indexOfSgpxBet == 0 ? 10 : 0, 0d, 0d);
            NestedBetInfoView.Margin = new Thickness(0d, Device.RuntimePlatform == Device.iOS ? 2 : -2, 16d, indexOfSgpxBet != lastSgpxIndex ? 10 : 0);
        }

        private void WrapperVmOnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only an IsExpanded change animates the logo, and only while the logo is visible.
            if (e.PropertyName != nameof(BetCenterSGPxViewModel.IsExpanded) ||
                LogoImage.IsVisible == false)
            {
                return;
            }

            LogoImage?.HighlightFadeTo(500, 0, 1);
        }

        private void UnsubscribeFromPropertyChanged()
        {
            if (_wrapperVm == null)
            {
                return;
            }
            _wrapperVm.PropertyChanged -= WrapperVmOnPropertyChanged;
            _wrapperVm = null;
        }

        protected override void OnParentSet()
        {
            base.OnParentSet();
            
            // A null parent means the view was removed; unsubscribing stops the view model's event
            // from holding a reference to this view.
            if (Parent == null)
            {
                UnsubscribeFromPropertyChanged();
            }
        }

        private static int _automationIdCount = 1;

        /// <summary>
        /// Gives the view and each named child the same numeric suffix, then advances the counter
        /// shared by all instances.
        /// </summary>
        private void SetAutomationIdsForTesting()
        {
            AutomationId =
                $"view-my_bets_list_card_sgpx_view-view-{_automationIdCount}";
            LogoImage.AutomationId =
                $"image-my_bets_list_card_sgpx_view-branding_logo-{_automationIdCount}";
            ExternalSeparator.AutomationId =
                $"view-my_bets_list_card_sgpx_view-external_separator-{_automationIdCount}";
            Separator.AutomationId =
                $"view-my_bets_list_card_sgpx_view-separator-{_automationIdCount}";
            StatusIcon.AutomationId =
                $"image-my_bets_list_card_sgpx_view-status_icon-{_automationIdCount}";
            NestedBetInfoView.AutomationId =
                $"view-my_bets_list_card_sgpx_view-nested_bet_info_view-{_automationIdCount}";

            _automationIdCount++;
        }
    }
}
