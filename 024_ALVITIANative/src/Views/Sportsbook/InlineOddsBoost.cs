/*
 * A narrow coloured tab holding a boost icon, whose visibility and background colour follow three
 * flags: available, suspended and selected. Each setter ignores a repeated value and otherwise
 * calls UpdateBackgroundColor, which works out both visibility and colour from all three flags
 * together.
 */
using ALVITIA.Native.Arena;
using Label = ALVITIA.Native.Arena.Label;

using Xamarin.Forms;

namespace ALVITIA.Native.Views.Sportsbook
{
    public class InlineOddsBoost : Grid
    {
        BoxView _background;
        private bool _isSuspended;
        private bool _isSelected;
        private bool _isAvailable = true;

        public InlineOddsBoost()
        {
            WidthRequest = 13;
            HorizontalOptions = LayoutOptions.Start;
            // Corner radius 4,0,4,0 rounds only the top-left and bottom-left corners; the starting
            // colour matches what UpdateBackgroundColor picks for the initial flags.
            _background = new BoxView
            {
                Color = ArenaColors.Get(ColorName.Accent_Volt),
                CornerRadius = new CornerRadius(4, 0, 4, 0),
            };

            var labelBuilder = new Label
            {
                Text = "\uE951",
                FontSize = 32,

            };
            // Moves the icon 3 units right inside the 13-wide grid.
            labelBuilder.TranslationX = 3;
            labelBuilder.VerticalTextAlignment = TextAlignment.Center;
            labelBuilder.FontFamily = "Icons";
            labelBuilder.TextColor = ArenaColors.Get(ColorName.Black);
            var label = labelBuilder;
            // Screen readers announce the icon as Boosted.
            AutomationProperties.SetName(label, "Boosted");

            Children.Add(_background);
            Children.Add(label);
        }

        public bool IsAvailable
        {
            get => _isAvailable;
            set
            {
                // An unchanged value returns early, so no recolour happens.
                if(IsAvailable == value)
                {
                    return;
                }

                _isAvailable = value;
                UpdateBackgroundColor();
            }
        }

        public bool IsSuspended
        {
            get { return _isSuspended; }
            set
            {

                if (IsSuspended == value)
                {
                    return;
                }
                _isSuspended = value;
                UpdateBackgroundColor();

            }
        }
        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {

                if (IsSelected == value)
                {
                    return;
                }
                _isSelected = value;
                UpdateBackgroundColor();

            }
        }

        /// <summary>
        /// Visibility follows IsAvailable alone, while colour goes by priority, suspended over
        /// selected over default; with both flags set the tab is grey 600, and an unavailable tab
        /// is still recoloured while hidden.
        /// </summary>
        private void UpdateBackgroundColor()
        {
            IsVisible = IsAvailable;
            if (IsSuspended)
            {
                _background.Color = ArenaColors.Get(ColorName.Grey, 600);
            }
            else if (IsSelected)
            {
                _background.Color = ArenaColors.Get(ColorName.Grey, 100);
            }
            else
            {
                _background.Color = ArenaColors.Get(ColorName.Accent_Volt);
            }
        }
    }
}
