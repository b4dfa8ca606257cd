/*
 * An odds button variant for quick parlays that can show a team logo over a translucent grey shape
 * on one side. Position flags (left, right, center) pick the corner radii and, when the logo first
 * appears, the side the shapes and icon sit on. Setting TeamLogo drives UpdateHasLogo: a first
 * non-empty value builds the shapes and icon image, and later changes only toggle their visibility
 * and shift the labels. Selection changes recolour the shapes through UpdateLogoDisplay. Because
 * alignment and margins are read only when the shapes are built, position flags must be set before
 * the first non-empty logo.
 */
using ALVITIA.Native.Accessibility;
using ALVITIA.Native.Arena;
using ALVITIA.Native.Views.Sportsbook;
using Xamarin.Forms;
using Xamarin.Forms.Shapes;

namespace ALVITIA.Native.Views.QuickParlay
{
    public class QuickParlayOddsComponent : OddsComponent
    {
        /// <summary>
        /// Null until the first non-empty TeamLogo; UpdateLogoDisplay skips recolouring while
        /// either shape is null.
        /// </summary>
        private Shape _rectangle;
        private Shape _logoCircle;
        private Grid _logoBackgroundShape;
        private Image _sportIcon;
        /// <summary>
        /// Last applied logo state, so UpdateHasLogo acts only on a change; it starts false, so an
        /// initially empty logo does nothing.
        /// </summary>
        private bool _hasLogo;
        private bool _isLeftQuickParlayButton;
        private bool _isRightQuickParlayButton;
        private bool _isCenterQuickParlayButton;
        private bool _isOneWayPlayerPropsButton;

        public static readonly BindableProperty TeamLogoProperty =
            BindableProperty.Create("TeamLogo", typeof(string), typeof(QuickParlayOddsComponent), propertyChanged:HandleTeamLogoPropertyChanged);

        public string TeamLogo
        {
            get { return (string) GetValue(TeamLogoProperty); }
            set { SetValue(TeamLogoProperty, value); }
        }

        /// <summary>
        /// Radius 8 on all corners stays unless a position flag is later set to true.
        /// </summary>
        public QuickParlayOddsComponent()
        {
            IsQuickParlayButton = true;
            SetCornerRadius(new CornerRadius(8));         
        }

        private Shape CreateRectangle()
        {
            var rectangle = new Xamarin.Forms.Shapes.Rectangle()
            {
                WidthRequest = 18,
                HeightRequest = 36,

                Fill = ArenaColors.Get(ColorName.Grey, 600),
                
                HorizontalOptions = IsLeftQuickParlayButton ? LayoutOptions.Start : LayoutOptions.End,
                VerticalOptions = LayoutOptions.Center
            };
            
            return rectangle;
        }
        
        private Shape CreateLogoCircle()
        {
            var logoCircle = new Ellipse()
            {
                WidthRequest = 36,
                HeightRequest = 36,
                
                Fill = ArenaColors.Get(ColorName.Grey, 600),

                HorizontalOptions = IsLeftQuickParlayButton ? LayoutOptions.Start : LayoutOptions.End,
                VerticalOptions = LayoutOptions.Center
            };
                
            return logoCircle;
        }

        /// <summary>
        /// Runs the base selection update first so IsSelected is current before the shapes are
        /// recoloured.
        /// </summary>
        public override void UpdateSelectedState(object newValue)
        {
            base.UpdateSelectedState(newValue);
            UpdateLogoDisplay();
        }

        public void UpdateLogoDisplay()
        {
            if (_rectangle == null || _logoCircle == null)
            {
                return;
            }

            // Selected uses the lighter Grey 300, unselected Grey 600, matching the initial fill
            // in the factory methods.
            var newColor = IsSelected ? ArenaColors.Get(ColorName.Grey, 300) : ArenaColors.Get(ColorName.Grey, 600);
            _rectangle.Fill = newColor;
            _logoCircle.Fill = newColor;
        }

        /// <summary>
        /// CornerRadius order is top-left, top-right, bottom-left, bottom-right, so true rounds the
        /// left corners to 8 and the right to 4; setting false leaves the current radius as it is.
        /// </summary>
        public bool IsLeftQuickParlayButton
        {
            get => _isLeftQuickParlayButton;
            set
            {
                _isLeftQuickParlayButton = value;
                if (_isLeftQuickParlayButton)
                {
                    SetCornerRadius(new CornerRadius(8, 4, 8, 4));
                }
            }
        }
        
        public bool IsRightQuickParlayButton
        {
            get => _isRightQuickParlayButton;
            set
            {
                _isRightQuickParlayButton = value;
                if (_isRightQuickParlayButton)
                {
                    // Mirror of the left case: right corners 8, left corners 4.
                    SetCornerRadius(new CornerRadius(4, 8, 4, 8));
                }
            }
        }
        
        public bool IsCenterQuickParlayButton
        {
            get => _isCenterQuickParlayButton;
            set
            {
                _isCenterQuickParlayButton = value;
                if (_isCenterQuickParlayButton)
                {
                    SetCornerRadius(new CornerRadius(4));
                }
            }
        }
        
        /// <summary>
        /// TranslateLabels(0, 5) is called each time this is set to true; false does nothing.
        /// </summary>
        public bool IsOneWayPlayerPropsButton
        {
            get => _isOneWayPlayerPropsButton;
            set
            {
                _isOneWayPlayerPropsButton = value;
                if (_isOneWayPlayerPropsButton)
                {
                    TranslateLabels(0, 5);
                }
            }
        }
        
        /// <summary>
        /// Works on transitions only. With IsLeftQuickParlayButton, "" to "a.png" shifts labels by
        /// +13 and back to "" shifts by -13; a change between two non-empty logos returns early.
        /// </summary>
        private void UpdateHasLogo()
        {
            bool hasLogo = !string.IsNullOrEmpty(TeamLogo);
            if (_hasLogo == hasLogo)
            {
                return;
            }
            _hasLogo = hasLogo;
            if (_hasLogo)
            {
                // Check if the shapes have already been created
                if (_logoBackgroundShape == null || _sportIcon == null)
                {
                    // Built once; later transitions only change IsVisible, keeping the side chosen
                    // at first build.
                    _rectangle = CreateRectangle();
                    _logoCircle = CreateLogoCircle();
                    UpdateLogoDisplay();
                    _logoBackgroundShape = new Grid
                    {
                        Opacity = 0.32
                    };
                    // The shapes and icon are marked with TapGrid.SetShouldFade(false) before
                    // being added.
                    TapGrid.SetShouldFade(_logoBackgroundShape, false);
                    _logoBackgroundShape.Children.Add(_rectangle);
                    _logoBackgroundShape.Children.Add(_logoCircle);
                    Children.Add(_logoBackgroundShape);
                 
                    _sportIcon = new Image  
                    {
                        WidthRequest = 18,
                        HeightRequest = 18,
                        Margin = IsLeftQuickParlayButton ? new Thickness(8, 20, 0, 0) : new Thickness(0, 20, 8, 0),
                        VerticalOptions = LayoutOptions.Start,
                        HorizontalOptions = IsLeftQuickParlayButton ? LayoutOptions.Start : LayoutOptions.End,
                    };
                    TapGrid.SetShouldFade(_sportIcon, false);
                    Children.Add(_sportIcon);
                    // Moves the icon to the top of the child order so it draws above the
                    // background shapes.
                    RaiseChild(_sportIcon);
                }
                else
                {
                    _logoBackgroundShape.IsVisible = true;
                    _sportIcon.IsVisible = true;
                }
                // Left buttons shift labels +13, right -13, center 0; the else branch applies the
                // opposite amount.
                SetLabelTranslationX(IsLeftQuickParlayButton ? 13 : (IsRightQuickParlayButton ? -13 : 0));
            }
            else
            {
                if (_logoBackgroundShape != null)
                {
                    _logoBackgroundShape.IsVisible = false;
                }

                if (_sportIcon != null)
                {
                    _sportIcon.IsVisible = false;   
                }
                SetLabelTranslationX(IsLeftQuickParlayButton ? -13 : (IsRightQuickParlayButton ? 13 : 0));
            }
        }
        
        /// <summary>
        /// Static callback required by BindableProperty; forwards to the instance.
        /// </summary>
        private static void HandleTeamLogoPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            (bindable as QuickParlayOddsComponent)?.OnTeamLogoChanged();
        }

        private void OnTeamLogoChanged()
        {
            // Runs first so the icon exists when the first non-empty logo arrives; on clearing,
            // the hidden icon still gets the empty value as Source.
            UpdateHasLogo();
            if (_sportIcon != null)
            {
                _sportIcon.Source = TeamLogo;
            }
        }
    }
}
