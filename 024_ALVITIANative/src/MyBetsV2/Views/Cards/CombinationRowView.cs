/*
 * Shows a bet's combinations as a horizontal row of small colored tiles. Whenever the binding
 * context changes and is an enumerable, a fresh StackLayout of 20x20 labels replaces the frame's
 * Content. Each label binds its text to Title and its text and background colors to Status through
 * converters. A context that is not enumerable, including null, leaves the previous row in place.
 */
using System.Collections;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets;
using ALVITIA.Native.MyBetsV2.Views.Converters;
using Xamarin.Forms;

namespace ALVITIA.Native.MyBetsV2.Views.Cards
{
    public class CombinationRowView : Frame
    {
        public CombinationRowView()
        {
            Init();
        }

        /// <summary>
        /// Static, so every instance shares one value, and each label's AutomationId embeds it.
        /// </summary>
        private static int _automationIdCount = 1;

        private void Init()
        {
            CornerRadius = 4;
            HasShadow = false;

            // Zero padding and clipping keep the tiles inside the 4-pixel rounded corners and the
            // 20-pixel height.
            Padding = 0;
            HeightRequest = 20;
            IsClippedToBounds = true;

            BackgroundColor = Color.Transparent;
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            
            UpdateView();
        }

        private void UpdateView()
        {
            if (BindingContext is IEnumerable combinations)
            {
                var stackLayout = new StackLayout
                {
                    Orientation = StackOrientation.Horizontal,
                    HeightRequest = 20,
                    Spacing = 1
                };

                // Zero-based index that makes each label's AutomationId distinct; the third tile
                // ends in "-combination-bet-2".
                var nr = 0;
                // The explicit cast throws InvalidCastException if any element is not an
                // ICombinationViewModel.
                foreach (ICombinationViewModel combination in combinations)
                {
                    // The style is read from application resources by key, and the
                    // ResourceDictionary indexer throws if the key is absent.
                    Label label = new Label
                    {
                        Style = (Style)Application.Current.Resources["Saira-TAGS"],
                        HeightRequest = 20,
                        WidthRequest = 20,
                        VerticalTextAlignment = TextAlignment.Center,
                        HorizontalTextAlignment = TextAlignment.Center,
                        BindingContext = combination,
                        AutomationId = $"label-my_bets_list_combinations_row_view_container-{_automationIdCount}-combination-bet-{nr}"
                    };
                    
                    label.SetBinding(Label.TextProperty, "Title");
                    label.SetBinding(Label.TextColorProperty,"Status", converter: new BetStatusToCombinationTextColorConverter());
                    label.SetBinding(BackgroundColorProperty,"Status", converter: new BetStatusToTimelineImageColorConverter());

                    stackLayout.Children.Add(label);
                    nr++;
                }

                // Replaces the whole row, so each rebind discards the earlier labels and their
                // bindings.
                Content = stackLayout;
            }
        }

        void SetAutomationIdsForTesting()
        {
            AutomationId = $"view-my_bets_list_combinations_row-view_container-{_automationIdCount}";
            _automationIdCount++;
        }

    }
}
