using System.Windows.Input;
using Xamarin.Forms;

namespace ALVITIA.Casino.Views.FreeCredits.Modals
{
    /// <summary>
    /// The frame of the free-credit popups: a dimmed area around a white card that holds the page's
    /// body above up to three buttons (a button shows only when it has text), and an optional close
    /// button. Tapping the dimmed area or the close button runs OpaqueAreaCommand.
    /// </summary>
    public class FreeCreditsModal : ContentView
    {
        public static readonly BindableProperty BodyProperty = BindableProperty.Create(nameof(Body), typeof(View), typeof(FreeCreditsModal), propertyChanged: (b, o, n) => ((FreeCreditsModal)b)._body.Content = (View)n);
        public static readonly BindableProperty PrimaryButtonTextProperty = BindableProperty.Create(nameof(PrimaryButtonText), typeof(string), typeof(FreeCreditsModal));
        public static readonly BindableProperty PrimaryButtonCommandProperty = BindableProperty.Create(nameof(PrimaryButtonCommand), typeof(ICommand), typeof(FreeCreditsModal));
        public static readonly BindableProperty SecondaryButtonTextProperty = BindableProperty.Create(nameof(SecondaryButtonText), typeof(string), typeof(FreeCreditsModal));
        public static readonly BindableProperty SecondaryButtonCommandProperty = BindableProperty.Create(nameof(SecondaryButtonCommand), typeof(ICommand), typeof(FreeCreditsModal));
        public static readonly BindableProperty TertiaryButtonTextProperty = BindableProperty.Create(nameof(TertiaryButtonText), typeof(string), typeof(FreeCreditsModal));
        public static readonly BindableProperty TertiaryButtonCommandProperty = BindableProperty.Create(nameof(TertiaryButtonCommand), typeof(ICommand), typeof(FreeCreditsModal));
        public static readonly BindableProperty OpaqueAreaCommandProperty = BindableProperty.Create(nameof(OpaqueAreaCommand), typeof(ICommand), typeof(FreeCreditsModal));
        public static readonly BindableProperty IsCloseButtonEnabledProperty = BindableProperty.Create(nameof(IsCloseButtonEnabled), typeof(bool), typeof(FreeCreditsModal), false);

        private readonly ContentView _body = new ContentView();

        public FreeCreditsModal()
        {
            var opaqueArea = new BoxView { Color = Color.Black, Opacity = 0.6 };
            var opaqueTap = new TapGestureRecognizer();
            opaqueTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding(nameof(OpaqueAreaCommand), source: this));
            opaqueArea.GestureRecognizers.Add(opaqueTap);

            var closeButton = new Button { Text = "X", AutomationId = "FreeCreditsModalCloseButton", HorizontalOptions = LayoutOptions.End };
            closeButton.SetBinding(IsVisibleProperty, new Binding(nameof(IsCloseButtonEnabled), source: this));
            closeButton.SetBinding(Button.CommandProperty, new Binding(nameof(OpaqueAreaCommand), source: this));

            var card = new StackLayout
            {
                Children =
                {
                    closeButton,
                    _body,
                    ModalButton(PrimaryButtonTextProperty, PrimaryButtonCommandProperty, "FreeCreditsModalPrimaryButton"),
                    ModalButton(SecondaryButtonTextProperty, SecondaryButtonCommandProperty, "FreeCreditsModalSecondaryButton"),
                    ModalButton(TertiaryButtonTextProperty, TertiaryButtonCommandProperty, "FreeCreditsModalTertiaryButton"),
                },
            };

            Content = new Grid
            {
                Children =
                {
                    opaqueArea,
                    new Frame { Content = card, BackgroundColor = Color.White, CornerRadius = 8, Margin = new Thickness(24), VerticalOptions = LayoutOptions.Center },
                },
            };
        }

        public View Body
        {
            get => (View)GetValue(BodyProperty);
            set => SetValue(BodyProperty, value);
        }

        public string PrimaryButtonText
        {
            get => (string)GetValue(PrimaryButtonTextProperty);
            set => SetValue(PrimaryButtonTextProperty, value);
        }

        public ICommand PrimaryButtonCommand
        {
            get => (ICommand)GetValue(PrimaryButtonCommandProperty);
            set => SetValue(PrimaryButtonCommandProperty, value);
        }

        public string SecondaryButtonText
        {
            get => (string)GetValue(SecondaryButtonTextProperty);
            set => SetValue(SecondaryButtonTextProperty, value);
        }

        public ICommand SecondaryButtonCommand
        {
            get => (ICommand)GetValue(SecondaryButtonCommandProperty);
            set => SetValue(SecondaryButtonCommandProperty, value);
        }

        public string TertiaryButtonText
        {
            get => (string)GetValue(TertiaryButtonTextProperty);
            set => SetValue(TertiaryButtonTextProperty, value);
        }

        public ICommand TertiaryButtonCommand
        {
            get => (ICommand)GetValue(TertiaryButtonCommandProperty);
            set => SetValue(TertiaryButtonCommandProperty, value);
        }

        public ICommand OpaqueAreaCommand
        {
            get => (ICommand)GetValue(OpaqueAreaCommandProperty);
            set => SetValue(OpaqueAreaCommandProperty, value);
        }

        public bool IsCloseButtonEnabled
        {
            get => (bool)GetValue(IsCloseButtonEnabledProperty);
            set => SetValue(IsCloseButtonEnabledProperty, value);
        }

        private Button ModalButton(BindableProperty textProperty, BindableProperty commandProperty, string automationId)
        {
            var button = new Button { AutomationId = automationId };
            button.SetBinding(Button.TextProperty, new Binding(textProperty.PropertyName, source: this));
            button.SetBinding(Button.CommandProperty, new Binding(commandProperty.PropertyName, source: this));
            button.SetBinding(IsVisibleProperty, new Binding(textProperty.PropertyName, source: this, converter: new HasTextConverter()));
            return button;
        }

        private class HasTextConverter : IValueConverter
        {
            public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture) => !string.IsNullOrEmpty(value as string);

            public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture) => throw new System.NotSupportedException();
        }
    }
}
