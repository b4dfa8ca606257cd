using System.Windows.Input;
using Xamarin.Forms;

namespace ALVITIA.Native.Arena
{
    /// <summary>
    /// The design system's empty (or error) state: a title, an explanation and a button that runs
    /// Command. Parts left empty are hidden.
    /// </summary>
    public class EmptyStateView : StackLayout
    {
        public static readonly BindableProperty TitleProperty =
            BindableProperty.Create(nameof(Title), typeof(string), typeof(EmptyStateView), null, propertyChanged: (b, o, n) => ((EmptyStateView)b).Update());

        public static readonly BindableProperty TextProperty =
            BindableProperty.Create(nameof(Text), typeof(string), typeof(EmptyStateView), null, propertyChanged: (b, o, n) => ((EmptyStateView)b).Update());

        public static readonly BindableProperty ButtonTextProperty =
            BindableProperty.Create(nameof(ButtonText), typeof(string), typeof(EmptyStateView), null, propertyChanged: (b, o, n) => ((EmptyStateView)b).Update());

        public static readonly BindableProperty CommandProperty =
            BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(EmptyStateView), null, propertyChanged: (b, o, n) => ((EmptyStateView)b)._button.Command = (ICommand)n);

        private readonly Xamarin.Forms.Label _title;
        private readonly Xamarin.Forms.Label _text;
        private readonly Button _button;

        public EmptyStateView()
        {
            Spacing = 12;
            HorizontalOptions = LayoutOptions.Center;
            VerticalOptions = LayoutOptions.Start;
            _title = new Xamarin.Forms.Label { Style = LabelStyles.Get(LabelStyleType.Header, LabelStyleSize.Small, isSingleLine: false), HorizontalTextAlignment = TextAlignment.Center };
            _text = new Xamarin.Forms.Label { Style = LabelStyles.Get(LabelStyleType.Body, LabelStyleSize.Medium, isSingleLine: false), HorizontalTextAlignment = TextAlignment.Center };
            _button = new Button { ButtonStyle = ButtonStyleEnum.Secondary, ButtonSize = ButtonSizeEnum.M, HorizontalOptions = LayoutOptions.Center };
            Children.Add(_title);
            Children.Add(_text);
            Children.Add(_button);
            Update();
        }

        public string Title
        {
            get => (string)GetValue(TitleProperty);
            set => SetValue(TitleProperty, value);
        }

        public string Text
        {
            get => (string)GetValue(TextProperty);
            set => SetValue(TextProperty, value);
        }

        public string ButtonText
        {
            get => (string)GetValue(ButtonTextProperty);
            set => SetValue(ButtonTextProperty, value);
        }

        public ICommand Command
        {
            get => (ICommand)GetValue(CommandProperty);
            set => SetValue(CommandProperty, value);
        }

        /// <summary>The standard "something went wrong" state, its button refreshing with the command.</summary>
        public static EmptyStateView GetErrorView(ICommand command = null) => new EmptyStateView
        {
            Title = Strings.PlayerNavPickerErrorTitle,
            Text = Strings.PlayerNavPickerErrorBody,
            ButtonText = Strings.PlayerNavPickerErrorRefresh,
            Command = command,
        };

        private void Update()
        {
            _title.Text = Title;
            _title.IsVisible = !string.IsNullOrEmpty(Title);
            _text.Text = Text;
            _text.IsVisible = !string.IsNullOrEmpty(Text);
            _button.Text = ButtonText;
            _button.IsVisible = !string.IsNullOrEmpty(ButtonText);
        }
    }
}
