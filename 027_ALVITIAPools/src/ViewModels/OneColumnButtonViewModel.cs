/*
 * Backs a single button with bindable text, visibility, layout, colours, style and size, plus a
 * tap command that ignores taps while the button is disabled. The Set methods each restyle the
 * button by assigning a group of these properties at once. Several of them read colours from the
 * application resource dictionary by key, so Application.Current and those keys must exist when
 * they are called. IsDisabled drives both Opacity and whether a tap reaches the caller's command,
 * and it is kept apart from IsEnabled.
 */
using ALVITIA.Inf.Native.ViewModels;
using Xamarin.Forms;
using ALVITIA.Native.Arena;
using static ALVITIA.Native.Arena.ArenaColors;

namespace ALVITIA.Pools.ViewModels
{
    public class OneColumnButtonViewModel : BaseViewModel
    {
        #region fields
        
        private Command _buttonTapped;
        private string _buttonText;
        private bool _enteredInfoVisible;
        private bool _isEnabled;
        private bool _isVisible;
        private Thickness _viewMargin;
        private string _optionalIcon;
        private LayoutOptions _horizOptions;
        private Color _buttonBackgroundColor;
        private Color _borderColor;
        private Color _buttonTextColor;
        private ButtonStyleEnum _buttonStyle;
        private ButtonSizeEnum _buttonSize;
        /// <summary>
        /// Kept in step with _isDisabled by the IsDisabled setter, at 0.5 when disabled and 1
        /// otherwise.
        /// </summary>
        private double _opacity;
        /// <summary>
        /// Separate from _isEnabled: the Set methods and the tap guard read and write only this
        /// flag, and none of them change IsEnabled.
        /// </summary>
        private bool _isDisabled;

        #endregion
        
        #region properties

        public LayoutOptions HorizOptions
        {
            get => _horizOptions;
            set => SetProperty(ref _horizOptions, value);
        }

        public string OptionalIcon
        {
            get => _optionalIcon;
            set => SetProperty(ref _optionalIcon, value);
        }

        public Thickness ViewMargin
        {
            get => _viewMargin;
            set => SetProperty(ref _viewMargin, value);
        }

        public bool EnteredInfoVisible
        {
            get => _enteredInfoVisible;
            set => SetProperty(ref _enteredInfoVisible, value);
        }

        public bool IsEnabled
        {
            get => _isEnabled;
            set => SetProperty(ref _isEnabled, value);
        }
        
        public bool IsVisible
        {
            get => _isVisible;
            set => SetProperty(ref _isVisible, value);
        }

        public string ButtonText
        {
            get => _buttonText;
            set => SetProperty(ref _buttonText, value);
        }

        public Command ButtonTapped
        {
            get => _buttonTapped;
            set => SetProperty(ref _buttonTapped, value);
        }

        public Color ButtonBackgroundColor
        {
            get => _buttonBackgroundColor;
            set => SetProperty(ref _buttonBackgroundColor, value);
        }
        
        public Color BorderColor
        {
            get => _borderColor;
            set => SetProperty(ref _borderColor, value);
        }

        public Color ButtonTextColor
        {
            get => _buttonTextColor;
            set => SetProperty(ref _buttonTextColor, value);
        }

        public ButtonStyleEnum ButtonStyle
        {
            get => _buttonStyle;
            set => SetProperty(ref _buttonStyle, value);
        }

        public ButtonSizeEnum ButtonSize
        {
            get => _buttonSize;
            set => SetProperty(ref _buttonSize, value);
        }

        public double Opacity
        {
            get => _opacity;
            set => SetProperty(ref _opacity, value);
        }
        
        public bool IsDisabled
        {
            get => _isDisabled;
            // Opacity is recomputed on every assignment, even when the value is unchanged, and
            // after SetProperty so it reads the new value; for example, true gives 0.5 and false
            // gives 1. A later direct Opacity assignment holds only until IsDisabled is set again.
            set
            {
                SetProperty(ref _isDisabled, value);
                Opacity = _isDisabled ? 0.5 : 1;
            }
        }
        
        #endregion

        #region functions

        /// <summary>
        /// Sets the button to have no text
        /// </summary>
        public void SetInvisible()
        {
            // Only clears EnteredInfoVisible, leaving IsVisible, text and colours as they were, so
            // any other Set method below brings the content back.
            EnteredInfoVisible = false;
        }
        
        /// <summary>
        /// Sets the button text with a transparent background and white text
        /// </summary>
        public void SetNormalText(string buttonText)
        {
            // Leaves IsDisabled and BorderColor untouched, so a button disabled earlier stays at
            // half opacity and keeps dropping taps.
            EnteredInfoVisible = true;
            ButtonText = buttonText;
            ButtonBackgroundColor = Color.Transparent;
            ButtonTextColor = Color.White;
        }

        /// <summary>
        /// Sets the button styles to Primary Button styles and sets IsDisabled to false
        /// </summary>
        public void SetEnabled()
        {
            EnteredInfoVisible = true;
            // The cast requires the resource stored under this key to be a Color.
            ButtonBackgroundColor = (Color)Application.Current.Resources["FB_PRIMARY_BUTTON_BACKGROUND"];
            ButtonTextColor = (Color)Application.Current.Resources["FB_PRIMARY_BUTTON_TEXT"];
            // Neither SetEnabled nor SetDisabled resets BorderColor, so a border left by SetClear
            // stays visible after either call.
            IsDisabled = false;
        }
        
        /// <summary>
        /// Sets the button styles to disabled styles and sets IsDisabled to true
        /// </summary>
        public void SetDisabled()
        {
            EnteredInfoVisible = true;
            ButtonBackgroundColor = (Color)Application.Current.Resources["FB_DISABLED_BUTTON_BACKGROUND"];
            ButtonTextColor = (Color)Application.Current.Resources["FB_DISABLED_BUTTON_TEXT"];
            IsDisabled = true;
        }

        /// <summary>
        /// Sets the button styles to clear styles
        /// </summary>
        public void SetClear()
        {
            EnteredInfoVisible = true;
            ButtonBackgroundColor = Color.Transparent;
            ButtonTextColor = (Color)Application.Current.Resources["FB_PRIMARY_TEXT"];
            // Get is the statically imported ArenaColors method, and this is the only Set method
            // whose border colour comes from ArenaColors rather than Color.Transparent.
            BorderColor = Get(ColorName.StatePrimary, 800);
            IsDisabled = false;
        }

        /// <summary>
        /// Sets the button styles to transparent styles
        /// </summary>
        public void SetTransparent()
        {
            EnteredInfoVisible = true;
            ButtonBackgroundColor = Color.Transparent;
            ButtonTextColor = (Color)Application.Current.Resources["FB_PRIMARY_TEXT"];
            BorderColor = Color.Transparent;
            IsDisabled = false;
        }
        
        /// <summary>
        /// Also changes layout to start-aligned with a 10-unit margin on every side. No other Set
        /// method restores HorizOptions or ViewMargin, so a button switched back from this style
        /// keeps that layout.
        /// </summary>
        public void SetHtmlLink()
        {
            EnteredInfoVisible = true;
            ButtonBackgroundColor = Color.Transparent;
            ButtonTextColor = (Color)Application.Current.Resources["FB_MONEY_TEXT"];
            BorderColor = Color.Transparent;
            IsDisabled = false;
            HorizOptions = LayoutOptions.StartAndExpand;
            ViewMargin = new Thickness(10);
        }

        #endregion
        
        #region constructor

        public OneColumnButtonViewModel(string buttonText, Command buttonTapped, ButtonStyleEnum buttonStyle = ButtonStyleEnum.Primary, 
            ButtonSizeEnum buttonSize = ButtonSizeEnum.M)
        {
            // The caller's command is never exposed directly; ButtonTapped is a wrapper built
            // below. ButtonBackgroundColor and ButtonTextColor stay at their defaults until a Set
            // method is called.
            ButtonStyle = buttonStyle;
            ButtonSize = buttonSize;
            HorizOptions = LayoutOptions.FillAndExpand;
            // The wrapper checks IsDisabled at tap time rather than at construction, so a button
            // disabled later drops taps. It calls Execute without asking the caller's command for
            // CanExecute, and a null buttonTapped makes every tap do nothing.
            ButtonTapped = new Command(() =>
            {
                if (!IsDisabled)
                {
                    buttonTapped?.Execute(null);
                }
            });
            ButtonText = buttonText;
            EnteredInfoVisible = true;
            ViewMargin = new Thickness(0);
            // Set through the field rather than the property, unlike the surrounding assignments.
            _borderColor = Color.Transparent;
            IsVisible = true;
            // IsDisabled is left false, so this value of 1 matches what its setter would give.
            Opacity = 1;
        }

        #endregion
    }
}
