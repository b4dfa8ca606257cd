/*
 * Holds the bindable look and tap behaviour of a button. Each property setter passes its value
 * through the inherited SetProperty. The full constructor writes the backing fields directly and
 * wraps the caller's command so that taps are forwarded only while IsEnabled is true.
 */
namespace ALVITIA.Pools.ViewModels
{
    using ALVITIA.Inf.Native.ViewModels;
    using ALVITIA.Native.Interfaces;
    using Xamarin.Forms;

    public class CustomButtonViewModel : BaseViewModel
    {
        private Command _tapped;
        private Color _backgroudColor;
        private Color _borderColor;
        private Color _textColor;
        private double _borderWidth;
        private double _borderRadius;
        private double _fontSize;
        private string _text;
        private Thickness _padding;
        private double _heightRequest;
        private double _widthRequest;
        private bool _isEnabled;
        private double _opacity;

        public Command Tapped { get => _tapped; set => SetProperty(ref _tapped, value); }
        public Color BackgroundColor { get => _backgroudColor; set => SetProperty(ref _backgroudColor, value); }
        public Color BorderColor { get => _borderColor; set => SetProperty(ref _borderColor, value); }
        public Color TextColor { get => _textColor; set => SetProperty(ref _textColor, value); }
        public double BorderWidth { get => _borderWidth; set => SetProperty(ref _borderWidth, value); }
        public double BorderRadius { get => _borderRadius; set => SetProperty(ref _borderRadius, value); }
        public double FontSize { get => _fontSize; set => SetProperty(ref _fontSize, value); }
        public string Text { get => _text; set => SetProperty(ref _text, value); }
        public Thickness Padding { get => _padding; set => SetProperty(ref _padding, value); }
        public double HeightRequest { get => _heightRequest; set => SetProperty(ref _heightRequest, value); }
        public double WidthRequest { get => _widthRequest; set => SetProperty(ref _widthRequest, value); }
        public bool IsEnabled { get => _isEnabled; set => SetProperty(ref _isEnabled, value); }
        public double Opacity { get => _opacity; set => SetProperty(ref _opacity, value); }
        
        /// <summary>
        /// Leaves every field at its default: Tapped is null, IsEnabled is false and Opacity is 0,
        /// so a view bound to this instance is invisible until values are set.
        /// </summary>
        public CustomButtonViewModel()
        {
        }

        public CustomButtonViewModel(Command tapped, Color backgroundColor, Color borderColor, Color textColor, double borderWidth, double borderRadius, double fontSize, string text, Thickness? padding = null, double layoutHeight = -1, double layoutWidth = -1, double opacity = 1.0)
        {
            // Stores a wrapper, not the passed command: IsEnabled is checked at tap time, so
            // setting it false later silences taps without swapping Tapped, and a null tapped
            // gives a command that does nothing. Assigning Tapped afterwards replaces the wrapper
            // and drops that check.
            _tapped = new Command(() => { if (IsEnabled) tapped?.Execute(null); });
            _backgroudColor = backgroundColor;
            _borderColor = borderColor;
            _textColor = textColor;
            _borderWidth = borderWidth;
            _borderRadius = borderRadius;
            _fontSize = fontSize;
            _text = text;
            // A null padding becomes a zero Thickness on every side.
            _padding = padding ?? new Thickness(0);
            // -1 is the Xamarin.Forms default for HeightRequest and WidthRequest, so leaving these
            // arguments out requests no fixed size.
            _heightRequest = layoutHeight;
            _widthRequest = layoutWidth;
            _opacity = opacity;
            // Set last, through the property, so a newly built button forwards taps by default.
            IsEnabled = true;
        }
    }
}
