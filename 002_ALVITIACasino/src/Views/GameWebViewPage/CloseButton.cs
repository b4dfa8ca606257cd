using Xamarin.Forms;

namespace ALVITIA.Casino.Views.GameWebViewPage
{
    /// <summary>
    /// The close button of the game toolbars: shows the toolbar's close icon and runs the
    /// CloseCommand of its binding context, a CloseButtonViewModel.
    /// </summary>
    public class CloseButton : ImageButton
    {
        public static readonly BindableProperty ImageSourceProperty =
            BindableProperty.Create(nameof(ImageSource), typeof(ImageSource), typeof(CloseButton),
                                    propertyChanged: (bindable, oldValue, newValue) => ((CloseButton)bindable).Source = (ImageSource)newValue);

        public CloseButton()
        {
            AutomationId = "GameWebViewCloseButton";
            BackgroundColor = Color.Transparent;
            this.SetBinding(CommandProperty, "CloseCommand");
        }

        public ImageSource ImageSource
        {
            get => (ImageSource)GetValue(ImageSourceProperty);
            set => SetValue(ImageSourceProperty, value);
        }
    }
}
