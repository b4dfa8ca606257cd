/*
 * Code-behind for a Grid title view on a bet card. On iOS it shifts the header title up by 2. When
 * it is bound, it pads the top only if its bet is the first in the parent's bet list. It can also
 * tag its child views with automation ids that carry a shared, counter-based suffix.
 */
using System;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetsWrapper;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Native.MyBetsV2.Views.Cards.Card.SGPxCards
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CardCenterSGPxTitleView : Grid
    {
        /// <summary>
        /// Static, so one counter is shared by every instance and each tagged view gets a distinct
        /// suffix, starting at 1.
        /// </summary>
        private static int _automationIdCount = 1;

        public CardCenterSGPxTitleView()
        {
            InitializeComponent();
            BetHeaderTitleView.Margin = new Thickness(0, Device.RuntimePlatform == Device.iOS ? -2 : 0, 0, 0);
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            if (BindingContext is BetCenterSGPxTitleViewModel viewModel)
            {
                // If BetInfo is not in BetsInfo, IndexOf returns -1, so the view gets no top
                // padding, the same as any non-first item.
                var index = viewModel.ViewModel.BetsInfo.IndexOf(viewModel.BetInfo);
                Root.Padding = new Thickness(0, index == 0 ? 24 : 0, 0, 0);
            }
        }
        
        private void SetAutomationIdsForTesting()
        {
            // All five ids share the current counter value. The increment afterwards means views
            // tagged in order get suffixes 1, 2, 3 and so on.
            AutomationId = $"view-my_bets_list_card_sgpx_title_view-view-{_automationIdCount}";
            Separator.AutomationId = $"view-my_bets_list_card_sgpx_title_view-separator_view-{_automationIdCount}";
            BetHeaderTitleView.AutomationId = $"view-my_bets_list_card_sgpx_title_view-bet_header_title_view-{_automationIdCount}";
            StatusIcon.AutomationId = $"image-my_bets_list_card_sgpx_title_view-status_icon_image-{_automationIdCount}";
            OddsLabel.AutomationId = $"label-my_bets_list_card_sgpx_title_view-odds_label-{_automationIdCount}";
            _automationIdCount++;
        }
    }
}
