/*
 * Builds the header of a bet card in a bet list. It styles its own labels and spans for either a
 * compact "leg" layout or a full layout, and stamps UI-test automation IDs on its child views. The
 * static callback reads the new leg-mode flag and applies Caption/Small/Overline styles and 4-unit
 * margins when true, or Body Medium/Header styles and 8-unit margins when false.
 * SetAutomationIdsForTesting names each child from the same flag plus a running counter.
 */
using ALVITIA.Native.Arena;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Native.MyBetsV2.Views.Cards
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BetInfoHeaderView : StackLayout
    {
        public bool IsLegMode
        {
            // The bindable-property store holds the value, so bindings can set it; the cast
            // expects a bool there.
            get => (bool)GetValue(IsLegModeProperty);
            set => SetValue(IsLegModeProperty, value);
        }

        public bool IsLogoLoadedSuccessfully
        {
            get => (bool)GetValue(IsLogoLoadedSuccessfullyProperty);
            set => SetValue(IsLogoLoadedSuccessfullyProperty, value);
        }

        /// <summary>
        /// Static, with the BindableProperty property-changed signature; it acts only when the
        /// bindable is a BetInfoHeaderView and otherwise returns without change.
        /// </summary>
        static void OnIsLegModeChanged(BindableObject bindable, object oldvalue, object newvalue)
        {
            var item = bindable as BetInfoHeaderView;
            if (item is null)
            {
                return;
            }

            // True gives the Caption style; false gives Body at Medium size.
            item.TopDescriptionLabel.Style = (bool)newvalue
                ? LabelStyles.Get(LabelStyleType.Caption, null, false, false, LabelFont.System, false)
                : LabelStyles.Get(LabelStyleType.Body, LabelStyleSize.Medium, false, false, LabelFont.System, false);

            // Leg mode gives the blurb 4 units above and below; otherwise it gets 8.
            item.BlurbLabel.Margin = (bool)newvalue ? new Thickness(0, 4, 0, 4) : new Thickness(0, 8, 0, 8);

            // The chained assignment gives both wager spans one identical style, Small in leg mode
            // and Medium otherwise.
            item.WagerInfoSpan.Style = item.WagerTitleSpan.Style = (bool)newvalue
                ? LabelStyles.Get(LabelStyleType.Body, LabelStyleSize.Small, false, false, LabelFont.System, true)
                : LabelStyles.Get(LabelStyleType.Body, LabelStyleSize.Medium, false, false, LabelFont.System, true);

            item.ResultInfoSpan.Style = (bool)newvalue
                ? LabelStyles.Get(LabelStyleType.OVERLINE, null, false, false, LabelFont.System, true)
                : LabelStyles.Get(LabelStyleType.Header, LabelStyleSize.XSmall, false, false, LabelFont.System, true);

            item.ResultTitleSpan.Style = (bool)newvalue
                ? LabelStyles.Get(LabelStyleType.Body, LabelStyleSize.Small, false, false, LabelFont.System, true)
                : LabelStyles.Get(LabelStyleType.Body, LabelStyleSize.Medium, false, false, LabelFont.System, true);
        }

        private void SetAutomationIdsForTesting()
        {
            // For example, in leg mode the status label becomes
            // "label-my_bets_list_bet_header_selection_info_view-status_label-3" when the counter
            // is 3.
            string countType = IsLegMode ? "_selection" : string.Empty;

            BetInfoTitleView.AutomationId = $"view-my_bets_list_bet_header{countType}_info_view-bet_info_title_view-{_automationIdCount}";
            BetInfoContentView.AutomationId = $"view-my_bets_list_bet_header{countType}_info_view-bet_info_content_view-{_automationIdCount}";
            StatusView.AutomationId = $"view-my_bets_list_bet_header{countType}_info_view-status_view-{_automationIdCount}";
            StatusViewContainer.AutomationId = $"view-my_bets_list_bet_header{countType}_info_view-status_view_container-{_automationIdCount}";
            StatusLabel.AutomationId = $"label-my_bets_list_bet_header{countType}_info_view-status_label-{_automationIdCount}";
            OddsLabel.AutomationId = $"label-my_bets_list_bet_header{countType}_info_view-odds_label-{_automationIdCount}";
            TopDescriptionLabel.AutomationId = $"label-my_bets_list_bet_header{countType}_info_view-market_label-{_automationIdCount}";
            BlurbLabel.AutomationId = $"label-my_bets_list_bet_header{countType}_info_view-blurb_label-{_automationIdCount}";
            ResultInfoLabel.AutomationId = $"label-my_bets_list_bet_header{countType}_info_view-result_title_label-{_automationIdCount}";
            WagerInfoLabel.AutomationId = $"label-my_bets_list_bet_header{countType}_info_view-wager_title_label-{_automationIdCount}";

            // Each call stamps one shared number on all ten IDs, then advances it, so a later call
            // gives distinct IDs.
            _automationIdCount++;
        }
    }
}
