/*
 * Builds the header line of a bet card from an IBetInfoViewModel binding context and exposes it as
 * the FormattedTitle bindable property. The title is rebuilt from the view model each time the
 * binding context changes. IsLegMode is read at that moment to decide whether odds are shown.
 * Changing IsSGPxMode restyles the Title label and moves it through a platform-specific margin.
 */
using ALVITIA.Native.Arena;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Native.MyBetsV2.Views.Cards
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BetInfoTitleView : Frame
    {
        /// <summary>
        /// Static, so one counter is shared by every instance; it suffixes automation ids and is
        /// incremented after each assignment, keeping the ids distinct.
        /// </summary>
        private static int _automationIdCount = 1;

        public static readonly BindableProperty IsLegModeProperty = BindableProperty.Create(nameof(IsLegMode), typeof(bool), typeof(BetInfoTitleView), false, BindingMode.OneWay);
        public static readonly BindableProperty IsSGPxModeProperty = BindableProperty.Create(nameof(IsSGPxMode), typeof(bool), typeof(BetInfoTitleView), false, BindingMode.OneWay, propertyChanged: OnIsSGPxModeChanged);
        public static readonly BindableProperty FormattedTitleProperty = BindableProperty.Create(
            nameof(FormattedTitle),
            typeof(FormattedString),
            typeof(BetInfoTitleView),
            new FormattedString(),
            BindingMode.OneWay);

        public bool IsLegMode { get => (bool)GetValue(IsLegModeProperty); set => SetValue(IsLegModeProperty, value); }

        public bool IsSGPxMode { get => (bool)GetValue(IsSGPxModeProperty); set => SetValue(IsSGPxModeProperty, value); }

        public FormattedString FormattedTitle { get => (FormattedString)GetValue(FormattedTitleProperty); set => SetValue(FormattedTitleProperty, value); }

        public BetInfoTitleView()
        {
            InitializeComponent();

            // The property-changed callback fires only when the value changes, so the margin for
            // the default false SGPx mode has to be set here.
            Title.Margin = GetTitleMargin(IsSGPxMode);
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            // The title is built only at this point, so later changes to IsLegMode or to the view
            // model's values do not rebuild it.
            UpdateTitleAndOdds();
        }

        private void UpdateTitleAndOdds()
        {
            // A null or non-matching context returns early and leaves the previous FormattedTitle
            // in place.
            if (!(BindingContext is IBetInfoViewModel viewModel))
            {
                return;
            }

            var formattedText = new FormattedString();

            // A non-empty obsolete title is shown first, grey and struck through, followed by a
            // space.
            if (!string.IsNullOrEmpty(viewModel.ObsoleteTitle))
            {
                formattedText.Spans.Add(new Span { Text = viewModel.ObsoleteTitle, TextColor = ArenaColors.Get(ColorName.Grey, 400), TextDecorations = TextDecorations.Strikethrough });
                formattedText.Spans.Add(new Span { Text = " " });
            }

            formattedText.Spans.Add(new Span { Text = viewModel.Title.ToUpper(), TextColor = ArenaColors.Get(ColorName.White) });

            // Leg mode skips all odds spans; otherwise, with Odds "2.5", OldOdds "3.0" and NewOdds
            // "3.5", the text reads "TITLE   2.5   3.0  3.5", with 3.0 grey and struck through and
            // 3.5 green.
            if (!string.IsNullOrEmpty(viewModel.Odds) && !IsLegMode)
            {
                formattedText.Spans.Add(new Span { Text = "   " });
                formattedText.Spans.Add(new Span { Text = viewModel.Odds, TextColor = ArenaColors.Get(ColorName.White) });
            }

            if (!string.IsNullOrEmpty(viewModel.BetBoost?.OldOdds) && !IsLegMode)
            {
                formattedText.Spans.Add(new Span { Text = "   " });
                formattedText.Spans.Add(new Span { Text = viewModel.BetBoost.OldOdds, TextColor = ArenaColors.Get(ColorName.Grey, 400), TextDecorations = TextDecorations.Strikethrough });
            }

            if (!string.IsNullOrEmpty(viewModel.BetBoost?.NewOdds) && !IsLegMode)
            {
                formattedText.Spans.Add(new Span { Text = "  " });
                formattedText.Spans.Add(new Span { Text = viewModel.BetBoost.NewOdds, TextColor = ArenaColors.Get(ColorName.Green, 400) });
            }

            FormattedTitle = formattedText;
        }

        private static void OnIsSGPxModeChanged(BindableObject bindable, object oldvalue, object newvalue)
        {
            if (bindable is BetInfoTitleView betInfoTitle)
            {
                // True selects the Body style and false the medium Header style; the line height
                // is 0.74 in both cases.
                betInfoTitle.Title.Style = (bool)newvalue ? LabelStyles.Get(LabelStyleType.Body) : LabelStyles.Get(LabelStyleType.Header, LabelStyleSize.Medium);
                betInfoTitle.Title.LineHeight = 0.74;
                betInfoTitle.Title.Margin = GetTitleMargin((bool)newvalue);
            }
        }

        private static Thickness GetTitleMargin(bool isSGPx)
        {
            // On iOS the top margin is 2 in SGPx mode and 4 otherwise; every other platform uses
            // -2 regardless of mode.
            if (Device.RuntimePlatform == Device.iOS)
            {
                return new Thickness(0, isSGPx ? 2 : 4, 0, 0);
            }

            return new Thickness(0, -2, 0, 0);
        }

        private void SetAutomationIdsForTesting()
        {
            // For leg and SGPx mode with a counter of 3, the title id becomes
            // "label-my_bets_list_header_selection_sgpx_view-title-3".
            var modeId = IsLegMode ? "_selection" : string.Empty;
            var sgpxModeId = IsSGPxMode ? "_sgpx" : string.Empty;

            Title.AutomationId = $"label-my_bets_list_header{modeId}{sgpxModeId}_view-title-{_automationIdCount}";
            TagsLabel.AutomationId = $"view-my_bets_list_header{modeId}{sgpxModeId}_view-tags_label-{_automationIdCount}";

            _automationIdCount++;
        }
    }
}
