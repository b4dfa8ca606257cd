/*
 * Builds the header of a bet card by binding its labels, spans and containers to an
 * IBetInfoViewModel through the view's BindingContext. All wiring happens once in the constructor,
 * after InitializeComponent creates the named child elements. A static counter gives each new
 * instance its own numeric suffix for automation IDs. Two bindable properties, IsLegMode and
 * IsLogoLoadedSuccessfully, let a parent card set the header's mode and record logo state.
 */
using ALVITIA.Native.MyBetsV2.Managers.DisplayPropertyProviders;
using ALVITIA.Native.Converters;
using ALVITIA.Native.MyBetsV2.ViewModels;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo;
using Xamarin.CommunityToolkit.Converters;
using Xamarin.Forms;

namespace ALVITIA.Native.MyBetsV2.Views.Cards
{
    public partial class BetInfoHeaderView : StackLayout
    {
        /// <summary>
        /// Shared by all instances and never reset, so the first header built gets suffix 1, the
        /// next 2, and so on for the life of the process.
        /// </summary>
        private static int _automationIdCount = 1;

        public BetInfoHeaderView()
        {
            // Must come first because Root and every label used below are created here from the
            // XAML.
            InitializeComponent();

            // Only mirrors the layout for right-to-left devices; otherwise the direction set in
            // XAML stays unchanged.
            if (Device.FlowDirection == FlowDirection.RightToLeft)
            {
                Root.FlowDirection = FlowDirection.RightToLeft;
            }

            // The container is visible only while Status differs from BetStatus.NotSet.
            StatusViewContainer.SetBinding(IsVisibleProperty,
                new Binding(nameof(IBetInfoViewModel.Status),
                    converter: new NotEqualConverter(), converterParameter: BetStatus.NotSet));

            // Every automation ID below embeds the same counter value, for example
            // "onboarding_mybets_status_1" and "onboarding_mybets_odds_1" for the first instance.
            StatusLabel.SetBinding(VisualElement.AutomationIdProperty, nameof(IBetInfoViewModel.StatusTitle),
                BindingMode.Default, new StyleIdConverter($"onboarding_mybets_status_{_automationIdCount}"));
            StatusLabel.SetBinding(Label.TextProperty, nameof(IBetInfoViewModel.StatusTitle),
                converter: new ToUpperStringConverter());
            StatusLabel.SetBinding(Label.TextColorProperty, nameof(IBetInfoViewModel.Status),
                converter: new BetStatusColorConverter());

            OddsLabel.SetBinding(VisualElement.AutomationIdProperty, nameof(IBetInfoViewModel.Odds),
                BindingMode.Default, new StyleIdConverter($"onboarding_mybets_odds_{_automationIdCount}"));
            OddsLabel.SetBinding(Label.TextProperty, nameof(IBetInfoViewModel.Odds),
                converter: new UseInNullIfEmptyStringConverter());

            TopDescriptionLabel.SetBinding(VisualElement.AutomationIdProperty, nameof(IBetInfoViewModel.TopDescription),
                BindingMode.Default, new StyleIdConverter($"onboarding_mybets_top_description_{_automationIdCount}"));
            TopDescriptionLabel.SetBinding(Label.TextProperty, nameof(IBetInfoViewModel.TopDescription),
                converter: new ToUpperStringConverter());
            TopDescriptionLabel.SetBinding(IsVisibleProperty, nameof(IBetInfoViewModel.TopDescription),
                converter: new IsNotNullOrEmptyConverter());

            BlurbLabel.SetBinding(VisualElement.AutomationIdProperty, nameof(IBetInfoViewModel.SecondDescription),
                BindingMode.Default, new StyleIdConverter($"onboarding_mybets_blurb_{_automationIdCount}"));
            BlurbLabel.SetBinding(Label.TextProperty, nameof(IBetInfoViewModel.SecondDescription));
            BlurbLabel.SetBinding(IsVisibleProperty, nameof(IBetInfoViewModel.SecondDescription),
                converter: new IsNotNullOrEmptyConverter());

            // Visibility follows the ResultInfo object itself, while the two spans below read its
            // nested Title and Info through a dotted binding path.
            ResultInfoLabel.SetBinding(IsVisibleProperty,
                new Binding(nameof(IBetInfoViewModel.ResultInfo), converter: new IsNotNullOrEmptyConverter()));
            ResultTitleSpan.SetBinding(Span.TextProperty,
                new Binding($"{nameof(IBetInfoViewModel.ResultInfo)}.{nameof(IInfoViewModel.Title)}"));
            ResultInfoSpan.SetBinding(Span.TextProperty,
                new Binding($"{nameof(IBetInfoViewModel.ResultInfo)}.{nameof(IInfoViewModel.Info)}"));

            // Same pattern as ResultInfo: the label's visibility follows WagerInfo, and its spans
            // show WagerInfo.Title and WagerInfo.Info.
            WagerInfoLabel.SetBinding(IsVisibleProperty,
                new Binding(nameof(IBetInfoViewModel.WagerInfo), converter: new IsNotNullOrEmptyConverter()));
            WagerTitleSpan.SetBinding(Span.TextProperty,
                new Binding($"{nameof(IBetInfoViewModel.WagerInfo)}.{nameof(IInfoViewModel.Title)}"));
            WagerInfoSpan.SetBinding(Span.TextProperty,
                new Binding($"{nameof(IBetInfoViewModel.WagerInfo)}.{nameof(IInfoViewModel.Info)}"));

            // The five view model property names are passed together in one-way mode.
            BetInfoContentView.SetBinding(new string[]
            {
                nameof(IBetInfoViewModel.Status),
                nameof(IBetInfoViewModel.Odds),
                nameof(IBetInfoViewModel.TopDescription),
                nameof(IBetInfoViewModel.WagerInfo),
                nameof(IBetInfoViewModel.ResultInfo)
            }, mode: BindingMode.OneWay);

            // Incremented only after all automation IDs are built, so they share one suffix and
            // the next instance gets the next number.
            _automationIdCount++;
        }

        /// <summary>
        /// OnIsLegModeChanged runs whenever this value changes; its default is false.
        /// </summary>
        public static readonly BindableProperty IsLegModeProperty = BindableProperty.Create(nameof(IsLegMode),
            typeof(bool), typeof(BetInfoHeaderView), defaultValue: default(bool), BindingMode.OneWay,
            propertyChanged: OnIsLegModeChanged);

        public static readonly BindableProperty IsLogoLoadedSuccessfullyProperty =
            BindableProperty.Create(nameof(IsLogoLoadedSuccessfully), typeof(bool), typeof(BetInfoHeaderView),
                defaultValue: default(bool), BindingMode.OneWay);
    }
}
