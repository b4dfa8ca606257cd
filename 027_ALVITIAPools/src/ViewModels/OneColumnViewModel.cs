/*
 * Holds the bindable text, colours, spacing, height and alignment for one labelled row with an
 * optional second label. The constructor gives every setting a starting value. When the caller
 * passes no background colour, it reads one from the application resources by key, so
 * Application.Current must exist at that point. After construction, each property only stores its
 * value through SetProperty.
 */
using ALVITIA.Inf.Native.ViewModels;
using Xamarin.Forms;

namespace ALVITIA.Pools.ViewModels
{
    public class OneColumnViewModel : BaseViewModel
    {
        #region fields
        private string _labelText;
        private string _secondaryLabelText;
        
        private Color _borderColor;
        private Color _backgroundColor;
        private Color _textColor;
        private Thickness _margin;
        private Thickness _padding;
        /// <summary>
        /// An int, so only whole-unit heights can be requested; it starts at 25.
        /// </summary>
        private int _heightRequest;
        private LayoutOptions _horizontalAlignment;
        private TextAlignment _horizontalTextAlignment;
        /// <summary>
        /// Independent of SecondaryLabelText, so setting the secondary text does not turn this flag
        /// on.
        /// </summary>
        private bool _hasSecondaryLabel;
        private bool _enteredInfoVisible;
        
        #endregion
        
        #region properties
        
        public string LabelText
        {
            get => _labelText;
            set => SetProperty(ref _labelText, value);
        }

        public string SecondaryLabelText
        {
            get => _secondaryLabelText;
            set => SetProperty(ref _secondaryLabelText, value);
        }

        public bool HasSecondaryLabel
        {
            get => _hasSecondaryLabel;
            set => SetProperty(ref _hasSecondaryLabel, value);
        }

        public int HeightRequest
        {
            get => _heightRequest;
            set => SetProperty(ref _heightRequest, value);
        }

        public Thickness Margin
        {
            get => _margin;
            set => SetProperty(ref _margin, value);
        }

        public Thickness Padding
        {
            get => _padding;
            set => SetProperty(ref _padding, value);
        }

        public Color BorderColor
        {
            get => _borderColor;
            set => SetProperty(ref _borderColor, value);
        }

        public Color TextColor
        {
            get => _textColor;
            set => SetProperty(ref _textColor, value);
        }

        public Color BackgroundColor
        {
            get => _backgroundColor;
            set => SetProperty(ref _backgroundColor, value);
        }

        public LayoutOptions HorizontalAlignment
        {
            get => _horizontalAlignment;
            set => SetProperty(ref _horizontalAlignment, value);
        }
        
        public TextAlignment HorizontalTextAlignment
        {
            get => _horizontalTextAlignment;
            set => SetProperty(ref _horizontalTextAlignment, value);
        }

        public bool EnteredInfoVisible
        {
            get => _enteredInfoVisible;
            set => SetProperty(ref _enteredInfoVisible, value);
        }
        #endregion

        #region constructor

        /// <summary>
        /// The nullable colours let null mean use the default. For example, OneColumnViewModel("x")
        /// gives white, centred text on the DYNAMIC_LIST_BG resource colour at a height of 25.
        /// </summary>
        public OneColumnViewModel(string label, Color? textColor = null, Color? backgroundColor = null, TextAlignment horizontalTextAlignment = TextAlignment.Center)
        {
            // LabelText and the two flags go through their properties, while the other settings
            // are written straight to their fields.
            LabelText = label;
            _borderColor = Color.Transparent;
            // The ?? operator evaluates its right side only when backgroundColor is null, so the
            // resource lookup and cast run only in that case.
            _backgroundColor = backgroundColor ?? (Color)Application.Current.Resources["DYNAMIC_LIST_BG"];
            _textColor = textColor ?? Color.White;
            _margin = new Thickness(0);
            _padding = new Thickness(0);
            _heightRequest = 25;
            _horizontalAlignment = LayoutOptions.CenterAndExpand;
            _horizontalTextAlignment = horizontalTextAlignment;
            _secondaryLabelText = "";
            HasSecondaryLabel = false;
            EnteredInfoVisible = true;
        }

        #endregion
    }
}
