/*
 * Draws one team tile: a gradient ring cut out by a mask, the team image centered inside it, an
 * optional round badge at the lower right of the ring, the team name below, and a possession glyph
 * beside the name. Callers set bindable properties. Each property-changed callback passes the
 * value to an Update method, which writes it into the child views that Init builds. ComponentStyle
 * picks an entry from the static style table, and that entry sets the border gradient, the mask
 * path and whether the badge shows. HasPossession drives SetPossession, which fades the glyph and
 * slides the name, either animated or at once depending on ShouldAnimate. A second constructor
 * builds only grey placeholder boxes for a loading state.
 */
using Sharpnado.MaterialFrame;
using ALVITIA.Native.Arena;
using Label = ALVITIA.Native.Arena.Label;
using System;
using System.Collections.Generic;
using System.Diagnostics.Contracts;
using System.Threading.Tasks;
using Xamarin.Forms;
using T = Xamarin.Forms;
using MagicGradients.Builder;
using MagicGradients;
using MagicGradients.Masks;
using ALVITIA.Native.Accessibility;

namespace ALVITIA.Native.Views.FlashBet
{
    /// <summary>
    /// All children share one grid cell and are placed by alignment plus fixed translations inside
    /// the 70 by 83 area that Init requests, so moving one view means rechecking the offsets of the
    /// others.
    /// </summary>
    public class TeamComponent : TapGrid
    {
        // This is used to provide automation ids to views that have those.
        static private int _automationIdCount = 1;

        private Image _image;
        private Image _badgeIconImage;
        private BoxView _badgeBoxView;
        private GradientView _borderGradientView;
        private Label _label;
        private Label _possessionIndicator;
        
        /// <summary>
        /// Settings for one style. A badge is shown only when BadgeColor has a value; IsThinBorder
        /// matters only in that case, where it chooses between the two segmented border paths.
        /// </summary>
        public struct ComponentStyleModel
        {
            public string BadgeIcon { get; set; }
            public IGradientSource BorderGradient { get; set; }
            public bool IsThinBorder { get; set; }
            public Color? BadgeColor { get; set; }
        }

        /// <summary>
        /// Because Inactive is set equal to Dimmed, numbering continues from Dimmed: RedZone 0,
        /// FlashBetLive 1, Dimmed and Inactive 2, Selectable 3, Active 4.
        /// </summary>
        public enum ComponentStyleEnum
        {
            RedZone,
            FlashBetLive,
            Dimmed,
            // The names of an earlier version: Inactive is Dimmed; Selectable and Active have no
            // style here.
            Inactive = Dimmed,
            Selectable,
            Active
        }

        /// <summary>
        /// Path data for the PathMask in GetBorderMask. This one is used when no badge is shown;
        /// the two below are used when a badge is shown, chosen by the style's IsThinBorder.
        /// </summary>
        private static readonly string FullBorderPath = "M30 58C45.464 58 58 45.464 58 30C58 14.536 45.464 2 30 2C14.536 2 2 14.536 2 30C2 45.464 14.536 58 30 58ZM30 60C46.5685 60 60 46.5685 60 30C60 13.4315 46.5685 0 30 0C13.4315 0 0 13.4315 0 30C0 46.5685 13.4315 60 30 60Z";
        private static readonly string SegmentedBorderPathThin = "M1.5 29.75C1.5 14.148 14.148 1.5 29.75 1.5C45.352 1.5 58 14.148 58 29.75C58 32.8971 57.4854 35.924 56.5358 38.7511C57.0124 38.9142 57.4774 39.1024 57.9293 39.3139C58.9477 36.3124 59.5 33.0957 59.5 29.75C59.5 13.3195 46.1805 0 29.75 0C13.3195 0 0 13.3195 0 29.75C0 46.1805 13.3195 59.5 29.75 59.5C33.0957 59.5 36.3124 58.9477 39.3139 57.9293C39.1024 57.4774 38.9142 57.0124 38.7511 56.5358C35.924 57.4854 32.8971 58 29.75 58C14.148 58 1.5 45.352 1.5 29.75Z";
        private static readonly string SegmentedBorderPathBold = "M38.7726 56.5982C36.0132 57.5078 33.0641 58 30 58C14.536 58 2 45.464 2 30C2 14.536 14.536 2 30 2C45.464 2 58 14.536 58 30C58 33.0641 57.5078 36.0132 56.5982 38.7726C57.2351 38.994 57.851 39.26 58.4422 39.567C59.4525 36.5624 60 33.3451 60 30C60 13.4315 46.5685 0 30 0C13.4315 0 0 13.4315 0 30C0 46.5685 13.4315 60 30 60C33.3451 60 36.5624 59.4525 39.567 58.4422C39.26 57.851 38.994 57.2351 38.7726 56.5982Z";
        
        /// <summary>
        /// UpdateComponentStyle ignores any value without an entry here.
        /// </summary>
        static private readonly Dictionary<ComponentStyleEnum, ComponentStyleModel> ComponentStyles = new Dictionary<ComponentStyleEnum, ComponentStyleModel>()
        {
            {
                ComponentStyleEnum.Dimmed, new ComponentStyleModel
                {
                    BorderGradient = new GradientBuilder().AddLinearGradient(g => g.AddStops(ArenaColors.Get(ColorName.Grey, 800))).ToSource()
                }
            },
            {
                ComponentStyleEnum.RedZone, new ComponentStyleModel
                { 
                    BadgeIcon = "RedZone",
                    BadgeColor = Color.FromHex("#2F0A0F"),
                    BorderGradient = new GradientBuilder().AddLinearGradient(g => g.AddStops(Color.FromHex("#ED8523"), Color.FromHex("#E9344A"))).ToSource()
                } 
            },
            {
                ComponentStyleEnum.FlashBetLive, new ComponentStyleModel
                { 
                    BadgeIcon = "FlashBet",
                    BadgeColor = Color.FromHex("#191500"),
                    IsThinBorder = true,
                    BorderGradient = new GradientBuilder().AddLinearGradient(g => g.AddStops(Color.FromHex("#F7D002"), Color.FromHex("#FFE558"))).ToSource()
                }
            }
        };

        /// <summary>
        /// It has no default and no change callback, so it is false until set, and changing it only
        /// affects how the next possession update is applied.
        /// </summary>
        public static readonly BindableProperty ShouldAnimateProperty = BindableProperty.Create("ShouldAnimate",
            typeof(bool),
            typeof(TeamComponent));

        public static readonly BindableProperty ImageSourceProperty = BindableProperty.Create("ImageSource",
            typeof(string),
            typeof(TeamComponent),
            default(string),
            propertyChanged: HandleImageSourcePropertyChanged);

        public static readonly BindableProperty TextProperty = BindableProperty.Create("Text",
            typeof(string),
            typeof(TeamComponent),
            default(string),
            propertyChanged: HandleTextPropertyChanged);

        /// <summary>
        /// Nullable: UpdateHasPossession ignores null, so setting null leaves the glyph and name
        /// where the last true or false put them.
        /// </summary>
        public static readonly BindableProperty HasPossessionProperty = BindableProperty.Create("HasPossession",
            typeof(bool?),
            typeof(TeamComponent),
            default(bool?),
            propertyChanged: HandleHasPossessionPropertyChanged);

        /// <summary>
        /// The value is passed to Sports.Get in UpdateSport, which supplies the possession glyph
        /// and its color.
        /// </summary>
        public static readonly BindableProperty SportProperty = BindableProperty.Create("Sport",
            typeof(SportEnum?),
            typeof(TeamComponent),
            default(SportEnum?),
            propertyChanged: HandleSportPropertyChanged);

        /// <summary>
        /// Values with no entry in ComponentStyles, such as Selectable and Active, are ignored by
        /// UpdateComponentStyle and leave the previous look in place.
        /// </summary>
        public static readonly BindableProperty ComponentStyleProperty = BindableProperty.Create("ComponentStyle",
            typeof(ComponentStyleEnum?),
            typeof(TeamComponent),
            default(ComponentStyleEnum?),
            propertyChanged: HandleComponentStylePropertyChanged);
        
        #region CONSTRUCTORS
        
        public TeamComponent()
        {
            Init();
        }
        
        /// <summary>
        /// With isLoading true, only the placeholders are added and Init is skipped, so every child
        /// field stays null and no width or height is requested.
        /// </summary>
        public TeamComponent(bool isLoading)
        {
            if (isLoading)
            {
                AddLoadingViews();
                return;
            }

            Init();
        }
        #endregion
        
        #region PROPERTIES
        public bool ShouldAnimate { get => (bool)GetValue(ShouldAnimateProperty); set => SetValue(ShouldAnimateProperty, value); }
        #endregion
        
        #region INITIALIZATION
        private void Init()
        {
            // Starts invisible, with opacity 0 and transparent text. UpdateSport later supplies
            // the glyph and its color, and SetPossession sets the opacity. On Android it sits one
            // unit lower than elsewhere.
            _possessionIndicator = new Label
            {
                FontSize = 10,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Start,
                TranslationY = Device.RuntimePlatform == Device.Android ? 71 : 70,
                TextColor = Color.Transparent,
                Opacity = 0,
                AnchorX = 1,
                FontFamily = "Icons"
            };

            // Keeps the glyph and name out of TapGrid's fade setting.
            TapGrid.SetShouldFade(_possessionIndicator, false);

            _label = new Label
            {
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Start,
                TranslationY = 69,
                TextColor = Color.White,
                Style = LabelStyles.Get(LabelStyleType.Caption, isBold: true)
            };
            
            // Keeps the glyph just left of the centered name as the name's width changes. For a
            // label 40 wide the converter gives -21, which moves the glyph's center 21 units left,
            // one past the label's left edge. The binding reads Width, not TranslationX, so the
            // label's 8-unit possession shift is not included.
            _possessionIndicator.SetBinding(VisualElement.TranslationXProperty, new Binding("Width", converter: new PossessionIndicatorAlignmentConverter(), source: _label));

            TapGrid.SetShouldFade(_label, false);

            // At 32 high with TranslationY 14, the image's center sits at 30, the same as the
            // center of the 60-unit border view at the top of the grid.
            _image = new Image
            {
                VerticalOptions = LayoutOptions.Start,
                HorizontalOptions = LayoutOptions.Center,
                WidthRequest = 32,
                HeightRequest = 32,
                TranslationY = 14,
            };

            HeightRequest = 83;
            WidthRequest = 70;
            HorizontalOptions = LayoutOptions.Center;

            // The icon and the box below are concentric. The box spans x 48 to 68 (70 minus 2
            // minus 20), centered at 58, and y 43 to 63, centered at 53. The icon spans x 52 to 64
            // (70 minus 6 minus 12) and y 47 to 59, so its center is also 58, 53.
            _badgeIconImage = new Image
            {
                WidthRequest = 12,
                HeightRequest = 12,
                VerticalOptions = LayoutOptions.Start,
                HorizontalOptions = LayoutOptions.End,
                TranslationX = -6,
                TranslationY = 47,
                Aspect = Aspect.AspectFit,
                IsVisible = false,
            };

            _badgeBoxView = new BoxView
            {
                WidthRequest = 20,
                HeightRequest = 20,
                VerticalOptions = LayoutOptions.Start,
                HorizontalOptions = LayoutOptions.End,
                CornerRadius = 10,
                TranslationX = -2,
                TranslationY = 43,
                IsVisible = false,
            };

            // Starts with the full-border mask and no gradient source; the ring gets its colors
            // only when a style with an entry is applied.
            _borderGradientView = new GradientView
            {
                WidthRequest = 60,
                HeightRequest = 60,
                VerticalOptions = LayoutOptions.Start,
                HorizontalOptions = LayoutOptions.Center,
                Mask = GetBorderMask(false, false),
            };

            // The order of adding sets the drawing order: the ring behind the image, the badge box
            // behind its icon, and the text on top.
            Children.Add(_borderGradientView);
            Children.Add(_image);
            Children.Add(_badgeBoxView);
            Children.Add(_badgeIconImage);
            Children.Add(_label);
            Children.Add(_possessionIndicator);
        }

        private void AddLoadingViews()
        {
            BoxView teamImageBox = new BoxView()
            {
                TranslationY = 2,
                WidthRequest = 58,
                HeightRequest = 58,
                Color = ArenaColors.Get(ColorName.Grey, 850),
                CornerRadius = 29,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Start
            };

            BoxView teamNameBox = new BoxView()
            {
                TranslationY = 73,
                WidthRequest = 23,
                HeightRequest = 6,
                Color = ArenaColors.Get(ColorName.Grey, 850),
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Start,
            };

            Children.Add(teamImageBox);
            Children.Add(teamNameBox);
        }
        #endregion
        
        #region METHODS
        #region POSSESSION
        private void SetPossession()
        {
            // Protects the loading-state instance, where Init never ran and the indicator is null.
            if (_possessionIndicator == null)
            {
                return;
            }

            if (ShouldAnimate)
            {
                // The posted work reads HasPossession when it runs, not when it is posted. The
                // fade and the slide run together over 300 ms, and the label keeps its current
                // TranslationY.
                Device.BeginInvokeOnMainThread(async () =>
                {
                    if (HasPossession == true)
                    {
                        var possessionIndicatorAnimationTask = _possessionIndicator.FadeTo(1, 300, Easing.CubicInOut);
                        var labelAnimationTask = _label.TranslateTo(8, _label.TranslationY, 300, Easing.CubicInOut);

                        await Task.WhenAll(possessionIndicatorAnimationTask, labelAnimationTask);
                    }
                    else
                    {
                        var possessionIndicatorAnimationTask = _possessionIndicator.FadeTo(0, 300, Easing.CubicInOut);
                        var labelAnimationTask = _label.TranslateTo(0, _label.TranslationY, 300, Easing.CubicInOut);

                        await Task.WhenAll(possessionIndicatorAnimationTask, labelAnimationTask);
                    }
                });
            }
            else
            {
                // Stops any running fade or slide on these views first, so an animation still in
                // progress cannot overwrite the values set next.
                _possessionIndicator.AbortAnimation("FadeTo");
                _label.AbortAnimation("TranslateTo");
                
                if (HasPossession == true)
                {
                    _possessionIndicator.Opacity = 1;
                    _label.TranslationX = 8;
                }
                else
                {
                    _possessionIndicator.Opacity = 0;
                    _label.TranslationX = 0;
                }
            }
        }
        #endregion

        #region COMPONENT

        /// <summary>
        /// Combines two masks on the 60-unit gradient view. The path is included, and an ellipse of
        /// size 55 is excluded, so the gradient shows only where the path lies outside that
        /// ellipse. No badge gives FullBorderPath; a badge with a thin border gives
        /// SegmentedBorderPathThin; a badge otherwise gives SegmentedBorderPathBold.
        /// </summary>
        private MagicGradients.Masks.GradientMask GetBorderMask(bool hasBadge, bool isThinBorder)
        {
            var collection = new MaskCollection
            {
                Masks = new GradientElements<MagicGradients.Masks.GradientMask>
                {
                    new EllipseMask
                    {
                        ClipMode = ClipMode.Exclude,
                        Size = new Dimensions(new Offset(55, OffsetType.Absolute)),
                        Corners = new Corners(new Dimensions(new Offset(28, OffsetType.Absolute)))
                    },
                    new PathMask
                    {
                        Stretch = MagicGradients.Masks.Stretch.AspectFill,
                        ClipMode = ClipMode.Include,
                        Data = hasBadge
                            ? isThinBorder
                                ? SegmentedBorderPathThin
                                : SegmentedBorderPathBold
                            : FullBorderPath
                    }
                }
            };

            return collection;
        }
        #endregion
        #endregion
        #region BINDABLE PROPERTY ACTIONS
        
        private static void HandleImageSourcePropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            (bindable as TeamComponent).UpdateImageSource();
        }
        
        public string ImageSource
        {
            get => (string)GetValue(ImageSourceProperty);
            set => SetValue(ImageSourceProperty, value);
        }

        /// <summary>
        /// A null source is ignored, so clearing ImageSource leaves the previous image on screen.
        /// </summary>
        private void UpdateImageSource()
        {
            if (ImageSource == null)
            {
                return;
            }

            _image.Source = ImageSource;
        }
        
        private static void HandleTextPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            (bindable as TeamComponent).UpdateText();
        }
        
        public string Text { get => (string)GetValue(TextProperty); set => SetValue(TextProperty, value); }
        
        /// <summary>
        /// A null Text is ignored and the label keeps its last text.
        /// </summary>
        private void UpdateText()
        {
            if (Text == null)
            {
                return;
            }

            _label.Text = Text;
        }

        private static void HandleHasPossessionPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            (bindable as TeamComponent).UpdateHasPossession();
        }
        
        public bool? HasPossession { get => (bool?)GetValue(HasPossessionProperty); set => SetValue(HasPossessionProperty, value); }
        
        /// <summary>
        /// Only true or false reach SetPossession; anything other than true hides the glyph and
        /// returns the name to x 0.
        /// </summary>
        private void UpdateHasPossession()
        {
            if (HasPossession == null)
            {
                return;
            }
            
            SetPossession();
        }
        
        private static void HandleSportPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            (bindable as TeamComponent).UpdateSport();
        }
        
        public SportEnum? Sport { get => (SportEnum?)GetValue(SportProperty); set => SetValue(SportProperty, value); }
        
        /// <summary>
        /// Sports.Get returns a nullable value. When it is null, the glyph keeps its previous text
        /// and color, which start as transparent with no text.
        /// </summary>
        private void UpdateSport()
        {
            var sport = Sports.Get(Sport);
            if (sport != null)
            {
                _possessionIndicator.TextColor = sport.Value.PossessionIndicatorColor;
                _possessionIndicator.Text = sport.Value.PossessionIndicator;
            }
        }

        private static void HandleComponentStylePropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            (bindable as TeamComponent).UpdateComponentStyle();
        }
        
        public ComponentStyleEnum? ComponentStyle { get => (ComponentStyleEnum?)GetValue(ComponentStyleProperty); set => SetValue(ComponentStyleProperty, value); }

        /// <summary>
        /// For example, RedZone has a BadgeColor and no IsThinBorder, so it gets the bold segmented
        /// path and a visible badge. Dimmed has no BadgeColor, so it gets the full path with the
        /// badge hidden. The mask is rebuilt each time the style is applied.
        /// </summary>
        private void UpdateComponentStyle()
        {
            if (ComponentStyle == null || !ComponentStyles.TryGetValue(ComponentStyle.Value, out var model))
            {
                return;
            }

            var shouldShowBadge = model.BadgeColor != null;
            
            _borderGradientView.Mask = GetBorderMask(shouldShowBadge, model.IsThinBorder);
            
            if (shouldShowBadge)
            {
                // BadgeIcon is passed to the Image as a string source; the badge is shown whenever
                // BadgeColor is set, even if BadgeIcon is not.
                _badgeIconImage.Source = model.BadgeIcon;
                _badgeBoxView.Color = model.BadgeColor.Value;
                _badgeBoxView.IsVisible = true;
                _badgeIconImage.IsVisible = true;
            }
            else
            {
                _badgeIconImage.IsVisible = false;
                _badgeBoxView.IsVisible = false;
            }
            
            // Set after the mask so both change in the same update; Dimmed's single grey stop
            // gives a plain grey ring.
            _borderGradientView.GradientSource = model.BorderGradient;
        }
        
        #endregion

        #region AUTOMATION ID
        /// <summary>
        /// Tags the component and four children with the same counter value, then increments it, so
        /// the first call yields ids ending in -1 and the second in -2. The badge box and the
        /// border view get no id.
        /// </summary>
        private void SetAutomationIdsForTesting()
        {
            AutomationId = string.Format("view-team_component-team_component-{0}", _automationIdCount);
            _image.AutomationId = string.Format("image-team_component_image-{0}", _automationIdCount);
            _badgeIconImage.AutomationId = string.Format("image-team_component-badge_icon_image-{0}", _automationIdCount);
            _label.AutomationId = string.Format("label-team_component-label-{0}", _automationIdCount);
            _possessionIndicator.AutomationId = string.Format("label-team_component-possession_indicator-{0}", _automationIdCount);

            _automationIdCount++;
        }
        #endregion
        #region VALUE CONVERTERS
        
        /// <summary>
        /// Maps the label's width to the possession glyph's horizontal offset for the binding made
        /// in Init.
        /// </summary>
        public class PossessionIndicatorAlignmentConverter : IValueConverter
        {
            public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
            {
                // Unboxes to double, so the bound value must be a double, as the Width binding
                // supplies. The result is minus half the width, minus one.
                return -(double)value / 2.0 - 1;
            }

            public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
            {
                return (double)value * -2.0 + 1;
            }
        }
        #endregion
    }
}
