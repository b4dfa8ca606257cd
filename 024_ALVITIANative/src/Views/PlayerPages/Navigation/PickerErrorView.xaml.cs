/*
 * Centered error panel for the player picker, made of a header, a body label and a button. Their
 * texts switch between an error layout and an empty-results layout when the bound State changes.
 * The button and help-link commands come in as bindable properties, and each change is copied onto
 * the inner button or onto the tap recognizer attached to the underlined link span. When no help
 * command is bound, the link falls back to opening the support deeplink through the navigation
 * context resolved in the constructor.
 */
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Native.Arena;
using Label = ALVITIA.Native.Arena.Label;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Misc;
using Xamarin.Forms;
using Button = ALVITIA.Native.Arena.Button;

namespace ALVITIA.Native.Views.PlayerPages.Navigation
{
    public class PickerErrorView : StackLayout
    {
        private const double DEFAULT_WIDTH = 295.0;

        private readonly Label _header;
        private readonly Label _content;
        private readonly FormattedString _contentString;
        private readonly Button _button;
        private readonly TapGestureRecognizer _helpRecognizer;
        private readonly IGamingNavigationContext _navigation;

        public Command ButtonCommand
        {
            set => SetValue(ButtonCommandProperty, value);
            get => (Command)GetValue(ButtonCommandProperty);
        }

        public Command HelpCommand
        {
            set => SetValue(HelpCommandProperty, value);
            get => (Command)GetValue(HelpCommandProperty);
        }

        public PageLoadingState State
        {
            get => (PageLoadingState) GetValue(StateProperty);
            set => SetValue(StateProperty, value);
        }

        /// <summary>
        /// Property-changed callbacks run only when the value changes, so the button has no command
        /// until ButtonCommand is bound.
        /// </summary>
        public static readonly BindableProperty ButtonCommandProperty =
            BindableProperty.Create(nameof(ButtonCommand), typeof(Command), typeof(PickerErrorView), default(Command),
                BindingMode.OneWay, null, (bindable, oldValue, newValue) =>
                {
                    (bindable as PickerErrorView)?.UpdateButtonCommand();
                });

        /// <summary>
        /// Setting HelpCommand back to null reinstalls the support-deeplink fallback through
        /// UpdateHelpCommand.
        /// </summary>
        public static readonly BindableProperty HelpCommandProperty =
            BindableProperty.Create(nameof(HelpCommand), typeof(Command), typeof(PickerErrorView), default(Command),
                BindingMode.OneWay, null, (bindable, oldValue, newValue) =>
                {
                    (bindable as PickerErrorView)?.UpdateHelpCommand();
                });

        /// <summary>
        /// The default is PageLoading, which UpdateState ignores. Because the callback fires only
        /// on change, the view keeps its constructor texts (error title, empty body, no button
        /// text) until State moves to an error state or Empty.
        /// </summary>
        public static readonly BindableProperty StateProperty =
            BindableProperty.Create(nameof(State), typeof(PageLoadingState), typeof(PickerErrorView),
                PageLoadingState.PageLoading, BindingMode.OneWay, null, (bindable, _, _) =>
                {
                    (bindable as PickerErrorView)?.UpdateState();
                });

        public PickerErrorView()
        {
            // Resolved once here; it may be null, which NavigateToSupport tolerates.
            _navigation = NativeApp.Instance.DependencyLocator.Get<IGamingNavigationContext>();
            WidthRequest = DEFAULT_WIDTH;
            HorizontalOptions = LayoutOptions.Center;
            VerticalOptions = LayoutOptions.Center;
            _header = CreateHeader();
            // The recognizer must exist before the content string is built, because the link span
            // holds this same instance and later command updates reach the span through it.
            _helpRecognizer = new TapGestureRecognizer();
            _content = CreateContent();
            _contentString = CreateContentString(_helpRecognizer);
            _button = CreateButton();
            // Installs the fallback help command up front, since the HelpCommand callback never
            // runs if nothing is bound.
            UpdateHelpCommand();
            Children.Add(_header);
            Children.Add(_content);
            Children.Add(_button);
        }

        private static Label CreateHeader()
        {
            return new Label
            {
                Style = LabelStyles.Get(LabelStyleType.Display, LabelStyleSize.Medium2, false, true, LabelFont.Saira),
                TextColor = ArenaColors.Get(ColorName.White),
                HorizontalOptions = LayoutOptions.Center,
                HorizontalTextAlignment = TextAlignment.Center,
                Text = Strings.PlayerNavPickerErrorTitle,
                LineBreakMode = LineBreakMode.WordWrap
            };
        }

        private static Label CreateContent()
        {
            return new Label
            {
                Style = LabelStyles.Get(LabelStyleType.Body, LabelStyleSize.Medium, false, true, LabelFont.System),
                TextColor = ArenaColors.Get(ColorName.White),
                HorizontalOptions = LayoutOptions.Center,
                HorizontalTextAlignment = TextAlignment.Center,
                LineBreakMode = LineBreakMode.WordWrap,
                LineHeight = 1.4,
                Margin = new Thickness(0, -4, 0, 29)
            };
        }

        /// <summary>
        /// Builds body text, an underlined link and a trailing period as three spans, and only the
        /// link span is tappable. The string is built once and reused each time an error state is
        /// shown.
        /// </summary>
        private static FormattedString CreateContentString(IGestureRecognizer recognizer)
        {
            var first = new Span
            {
                Text = Strings.PlayerNavPickerErrorBody
            };
            var second = new Span
            {
                TextDecorations = TextDecorations.Underline,
                Text = Strings.PlayerNavPickerErrorLink
            };
            second.GestureRecognizers.Add(recognizer);
            var third = new Span
            {
                Text = "."
            };
            return new FormattedString
            {
                Spans =
                {
                    first,
                    second,
                    third
                }
            };
        }

        private static Button CreateButton()
        {
            return new Button
            {
                HorizontalOptions = LayoutOptions.Center,
                ButtonStyle = ButtonStyleEnum.Primary,
                ButtonSize = ButtonSizeEnum.M,
                ButtonWidth = ButtonWidthEnum.Auto
            };
        }

        private void NavigateToSupport()
        {
            // Does nothing when no navigation context was resolved.
            _navigation?.OpenDeeplink("dksb://sb/contactus");
        }

        private void UpdateButtonCommand()
        {
            _button.Command = ButtonCommand;
        }

        private void UpdateHelpCommand()
        {
            // A bound command always wins, and a null one falls back to the support deeplink, so
            // the link always has a command.
            _helpRecognizer.Command = HelpCommand ?? new Command(NavigateToSupport);
        }

        private void UpdateState()
        {
            var state = State;
            // Loading and Loaded states, and any unlisted value, leave the current texts
            // untouched.
            switch (state)
            {
                // Wait for load to resolve before updating the UI
                case PageLoadingState.PageLoading:
                case PageLoadingState.TabLoading:
                case PageLoadingState.Loaded:
                default:
                    return;
                case PageLoadingState.PageError:
                case PageLoadingState.TabError:
                    _button.Text = Strings.PlayerNavPickerErrorRefresh;
                    _header.Text = Strings.PlayerNavPickerErrorTitle;
                    // Each branch clears whichever of Text and FormattedText it does not use, so
                    // switching between error and Empty never shows the previous body.
                    _content.Text = null;
                    _content.FormattedText = _contentString;
                    break;
                case PageLoadingState.Empty:
                    // The Empty state shows a home button label and a plain body, which drops the
                    // link span and its tap target.
                    _button.Text = Strings.PlayerNavPickerErrorHome;
                    _header.Text = Strings.PlayerNavPickerErrorEmptyTitle;
                    _content.FormattedText = null;
                    _content.Text = Strings.PlayerNavPickerErrorEmptyBody;
                    break;
            }
        }
    }
}
