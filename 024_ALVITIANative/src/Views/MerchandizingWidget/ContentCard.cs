/*
 * Builds a fixed-width promotional card as a Grid. A border, a background, an optional background
 * image and a fade gradient are layered over the whole card, and the title, subtitle, tag, logo,
 * selections, bet count and bet button sit in its nine rows. Most content comes from bindings
 * resolved against the card's BindingContext. Theme, BetTypeDisplay and the two image URLs are
 * bindable properties whose change callbacks restyle or update children the constructor already
 * built. FullyExpandedHeight lets a container size the card from its selection count.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Forms;
using MagicGradients;
using MagicGradients.Builder;
using ALVITIA.Native.Api.Widgets.Contracts;
using ALVITIA.Native.ViewModels;
using ALVITIA.Native.Effects;
using ALVITIA.Native.Views.Sportsbook;
using ALVITIA.Native.Utilities.Features;
using ALVITIA.Native.Accessibility;
using ALVITIA.Native.Arena;
using Label = ALVITIA.Native.Arena.Label;

namespace ALVITIA.Native.Views.MerchandizingWidget
{
    public class ContentCard : Grid
    {
        private readonly Label _title;
        private readonly Label _subTitle;
        private readonly BoxView _background;
        private readonly Image _backgroundImage;
        private readonly Image _logoImage;
        private readonly GradientView _gradient;
        private readonly OddsComponent _betButton;
        private readonly MerchandizingTag _tag;

        /// <summary>
        /// 180 equals the fixed rows (18+4+32+12+4+16+12+50 = 148) plus the 16-unit top and bottom
        /// padding (32), so only the star row 4, which holds the selections, adds to it.
        /// </summary>
        private const double STATIC_CONTENT_HEIGHT = 180;

        public const double INITIAL_HEIGHT = 270;

        /// <summary>
        /// A null Selections counts as zero selections. This reads the card's own Selections
        /// property, not the value bound into the inner selections control.
        /// </summary>
        public double FullyExpandedHeight =>
            STATIC_CONTENT_HEIGHT + MerchandisingSelections.GetExpandedHeight(Selections?.Count ?? 0);

        /// <summary>
        /// The dark colours are the starting state built by the constructor, matching Theme's
        /// DarkMode default.
        /// </summary>
        private static readonly Color _lightBackgroundColor = ArenaColors.Get(ColorName.White);
        private static readonly Color _darkBackgroundColor = ArenaColors.Get(ColorName.Grey, 900);
        private static readonly Color _borderColor = ArenaColors.Get(ColorName.Grey, 700);

        public ContentCard()
        {
            HorizontalOptions = LayoutOptions.Start;
            Padding = new Thickness(16);
            // Width request is 290 − 32 = 258, since the padding is 16 on each side.
            WidthRequest = 290 - Padding.HorizontalThickness;
            RowSpacing = 0;
            ColumnSpacing = 0;

            // Column 0 is fixed at 194, column 1 takes what is left, and column 2 is sized to its
            // content, the tag.
            ColumnDefinitions.Add(new ColumnDefinition() { Width = 194 });
            ColumnDefinitions.Add(new ColumnDefinition() { Width = GridLength.Star });
            ColumnDefinitions.Add(new ColumnDefinition() { Width = GridLength.Auto });
            // Rows 0, 2, 4, 6 and 8 hold title, subtitle, selections, bet count and bet button;
            // the other rows are fixed spacers.
            RowDefinitions.Add(new RowDefinition() { Height = 18 });
            RowDefinitions.Add(new RowDefinition() { Height = 4 });
            RowDefinitions.Add(new RowDefinition() { Height = 32 });
            RowDefinitions.Add(new RowDefinition() { Height = 12 });
            RowDefinitions.Add(new RowDefinition() { Height = GridLength.Star });
            RowDefinitions.Add(new RowDefinition() { Height = 4 });
            RowDefinitions.Add(new RowDefinition() { Height = 16 });
            RowDefinitions.Add(new RowDefinition() { Height = 12 });
            RowDefinitions.Add(new RowDefinition() { Height = 50 });

            // A margin of −15 cancels all but 1 unit of the 16 padding. The border at −16 reaches
            // the card edge with radius 16, so a 1-unit ring of border colour shows around the
            // background.
            _background = new BoxView()
            {
                Color = _darkBackgroundColor,
                CornerRadius = 15,
                Margin = new Thickness(-15)
            };

            BoxView _border = new BoxView()
            {
                Color = _borderColor,
                CornerRadius = 16,
                Margin = new Thickness(-16)
            };

            // The image is clipped to the same 15 radius by the effect, fixed at 260 tall and
            // top-aligned, and AspectFill crops rather than letterboxes.
            _backgroundImage = new Image()
            {
                HeightRequest = 260,
                Aspect = Aspect.AspectFill,
                VerticalOptions = LayoutOptions.Start,
                Margin = new Thickness(-15),
                Effects = { new CornerRadiusEffect() { CornerRadius = 15 } }
            };

            _logoImage = new Image()
            {
                VerticalOptions = LayoutOptions.End,
                HorizontalOptions = LayoutOptions.End,
                HeightRequest = 46,
                WidthRequest = 74
            };

            // Fades from transparent at 15% to solid background colour at 85%, blending the image
            // into the background. UpdateTheme rewrites Stops[0] and Stops[1] of the first
            // gradient, so the builder must keep producing those two stops in this order.
            _gradient = new GradientView()
            {
                HeightRequest = 260,
                GradientSource = new GradientBuilder()
                .AddLinearGradient(g =>
                {
                    g.AddStop(_darkBackgroundColor.WithAlpha(0), Offset.Prop(0.15));
                })
                .AddStop(_darkBackgroundColor, Offset.Prop(0.85))
                .ToSource(),
                Margin = new Thickness(-15, 0, -15, -15),
                Effects = { new CornerRadiusEffect() { CornerRadius = 15 } },
                VerticalOptions = LayoutOptions.Start
            };

            // These text colours are the dark-theme ones; UpdateTheme overwrites them when Theme
            // changes.
            _title = new Label()
            {
                Style = LabelStyles.Get(LabelStyleType.Header, LabelStyleSize.Medium, false, true, LabelFont.Saira, false),
                TextColor = Color.White,
            };
            _title.SetBinding(Label.TextProperty, new Binding("Title"));

            _subTitle = new Label()
            {
                VerticalOptions = LayoutOptions.Start,
                Style = LabelStyles.Get(LabelStyleType.Body, size: LabelStyleSize.Small, bold: false),
                TextColor = ArenaColors.Get(ColorName.Grey, 400),
                MaxLines = 2,
                LineBreakMode = LineBreakMode.TailTruncation
            };
            _subTitle.SetBinding(Label.TextProperty, new Binding("SubTitle"));

            // The translations nudge the tag 8 units right and 1 up, into the top-right padding.
            _tag = new MerchandizingTag()
            {
                HorizontalOptions = LayoutOptions.End,
                TranslationY = -1,
                TranslationX = 8,
                IsLight = false
            };

            // Binds to the BindingContext's Selections and ColorTheme, independently of the card's
            // own Selections and Theme properties.
            var merchandizingSelections = new MerchandisingSelections();
            merchandizingSelections.SetBinding(MerchandisingSelections.SelectionsProperty, new Binding("Selections"));
            merchandizingSelections.SetBinding(MerchandisingSelections.ThemeProperty, new Binding("ColorTheme"));

            // The bet count hides itself until its bound BetCount reaches the configured minimum.
            var betCountComponent = new MerchandisingBetCount();

            betCountComponent.SetBinding(MerchandisingBetCount.BetCountProperty, new Binding("BetCount"));

            _betButton = new OddsComponent()
            {
                IsPromoButton = true,
            };
            // A binding on BindingContext resolves against the parent's context, so the button
            // gets OddsComponentViewModel. The bindings that follow then resolve against that view
            // model, not the card's context.
            _betButton.SetBinding(OddsComponent.BindingContextProperty, new Binding("OddsComponentViewModel"));
            _betButton.SetBinding(BaseOddsBindings.DisplayOddsProperty, new Binding("DisplayOdds"));
            _betButton.SetBinding(BaseOddsBindings.IsClosedProperty, new Binding("IsClosed"));
            _betButton.SetBinding(BaseOddsBindings.IsAnimationEnabledProperty, new Binding("IsAnimationEnabled"));
            _betButton.SetBinding(BaseOddsBindings.CommandProperty, new Binding("OnSelectCommand"));
            _betButton.SetBinding(TapGrid.IsSelectedProperty, new Binding("IsSelected"));

            // Children.Add(view, left, right, top, bottom) uses exclusive right and bottom, so 0,
            // 3, 0, 9 spans every column and row. Later children draw on top, so the order is
            // border, background, image, gradient, then content.
            Children.Add(_border, 0, 3, 0, 9);
            Children.Add(_background, 0, 3, 0, 9);
            Children.Add(_backgroundImage, 0, 3, 0, 9);
            Children.Add(_gradient, 0, 3, 0, 9);
            Children.Add(_title, 0, 0);
            Children.Add(_subTitle, 0, 2);
            Children.Add(_tag, 2, 0);
            // The logo spans rows 4 to 6, aligned bottom-right, so it shares that area with the
            // selections and the bet count.
            Children.Add(_logoImage, 0, 3, 4, 7);
            Children.Add(merchandizingSelections, 0, 3, 4, 5);
            Children.Add(betCountComponent, 0, 3, 6, 7);
            Children.Add(_betButton, 0, 3, 8, 9);
        }

        /// <summary>
        /// There is no change callback here; this value only feeds FullyExpandedHeight.
        /// </summary>
        public static readonly BindableProperty SelectionsProperty = BindableProperty.Create(
            propertyName: "Selections",
            returnType: typeof(List<SelectionCellViewModel>),
            declaringType: typeof(ContentCard)
        );

        public List<SelectionCellViewModel> Selections
        {
            get => (List<SelectionCellViewModel>)GetValue(SelectionsProperty);
            set => SetValue(SelectionsProperty, value);
        }

        /// <summary>
        /// The callback runs only when the value changes. Because the default DarkMode matches the
        /// colours the constructor sets, a dark card never needs it.
        /// </summary>
        public static readonly BindableProperty ThemeProperty = BindableProperty.Create(
            propertyName: "Theme",
            returnType: typeof(MerchWidgetColorTheme),
            declaringType: typeof(ContentCard),
            defaultValue: MerchWidgetColorTheme.DarkMode,
            propertyChanged: (bindable, _, _) => { (bindable as ContentCard)?.UpdateTheme(); }
        );

        public MerchWidgetColorTheme Theme
        {
            get => (MerchWidgetColorTheme)GetValue(ThemeProperty);
            set => SetValue(ThemeProperty, value);
        }

        void UpdateTheme()
        {
            // Any value other than LightMode, including future enum members, takes the dark
            // branch.
            switch (Theme)
            {
                case MerchWidgetColorTheme.LightMode:
                    _betButton.IsLightMode = true;
                    _background.Color = _lightBackgroundColor;
                    // Stop colours are changed in place on the existing gradient source. First()
                    // throws if the source has no gradients.
                    _gradient.GradientSource.GetGradients().First().Stops[0].Color = _lightBackgroundColor.WithAlpha(0);
                    _gradient.GradientSource.GetGradients().First().Stops[1].Color = _lightBackgroundColor;
                    _title.TextColor = Color.Black;
                    _subTitle.TextColor = ArenaColors.Get(ColorName.Grey, 700);
                    _tag.IsLight = true;
                    break;

                default:
                    _betButton.IsLightMode = false;
                    _background.Color = _darkBackgroundColor;
                    _gradient.GradientSource.GetGradients().First().Stops[0].Color = _darkBackgroundColor.WithAlpha(0);
                    _gradient.GradientSource.GetGradients().First().Stops[1].Color = _darkBackgroundColor;
                    _title.TextColor = Color.White;
                    _subTitle.TextColor = ArenaColors.Get(ColorName.Grey, 400);
                    _tag.IsLight = false;
                    break;
            }
        }

        public static readonly BindableProperty BetTypeDisplayProperty = BindableProperty.Create(
            propertyName: "BetTypeDisplay",
            returnType: typeof(TagModelEnum?),
            declaringType: typeof(ContentCard),
            propertyChanged: (bindable, _, _) => { (bindable as ContentCard)?.UpdateBetTypeDisplay(); }
        );

        public TagModelEnum? BetTypeDisplay
        {
            get => (TagModelEnum?)GetValue(BetTypeDisplayProperty);
            set => SetValue(BetTypeDisplayProperty, value);
        }

        //This updates the image tag
        void UpdateBetTypeDisplay()
        {
            // A null value leaves whatever tag type was set before in place; it does not clear the
            // tag.
            if (BetTypeDisplay.HasValue)
            {
                _tag.TagType = BetTypeDisplay;
            }
        }

        /// <summary>
        /// The change callback sets the source and visibility of the background image.
        /// </summary>
        public static readonly BindableProperty BackgroundImageUrlProperty = BindableProperty.Create(
            propertyName: "BackgroundImageUrl",
            returnType: typeof(Uri),
            declaringType: typeof(ContentCard),
            propertyChanged: (bindable, _, _) => { (bindable as ContentCard)?.UpdateBackgroundImageUrl(); }
        );

        public Uri BackgroundImageUrl
        {
            get => (Uri)GetValue(BackgroundImageUrlProperty);
            set => SetValue(BackgroundImageUrlProperty, value);
        }

        public static readonly BindableProperty LogoImageUrlProperty = BindableProperty.Create(
        propertyName: "LogoImageUrl",
        returnType: typeof(Uri),
        declaringType: typeof(ContentCard),
        propertyChanged: (bindable, _, _) => { (bindable as ContentCard)?.UpdateLogoImageUrl(); }
        );

        public Uri LogoImageUrl
        {
            get => (Uri)GetValue(LogoImageUrlProperty);
            set => SetValue(LogoImageUrlProperty, value);
        }

        void UpdateLogoImageUrl()
        {
            _logoImage.Source = LogoImageUrl;
            // The image shows only for a non-null URL with the feature flag on. The flag is read
            // only when the URL changes, so toggling it later has no effect until a new URL
            // arrives.
            _logoImage.IsVisible = LogoImageUrl is not null && FeatureManager.IsContentCardImagesEnabled();
        }

        void UpdateBackgroundImageUrl()
        {
            _backgroundImage.Source = BackgroundImageUrl;
            _backgroundImage.IsVisible = BackgroundImageUrl is not null && FeatureManager.IsContentCardImagesEnabled();
        }
    }
}
