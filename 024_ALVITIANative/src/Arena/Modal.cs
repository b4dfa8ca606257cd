/*
 * Builds a themed, centered dialog card as a four-row Grid, shows it on a CloseBackgroundModalPage
 * and closes it through that page. Row 0 holds the title, body, optional image and optional custom
 * view, either inside a ScrollView or placed directly. Rows 1 to 3 hold up to three buttons.
 * Bindable properties feed change handlers that update private child views, and UpdateStyle
 * recolours those views from a "dk_modal" style found in ColorTheme or the application resources.
 * Gradient shadows at the edges of a scrollable area fade in and out as it scrolls. The
 * scroll-to-position launch overloads store a starting position on a custom ScrollView and apply
 * it the first time that view is laid out with a positive height.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Native.Accessibility;
using ALVITIA.Native.Pages;
using MagicGradients;
using MagicGradients.Builder;
using Plugin.CrossPlatformTintedImage.Abstractions;
using Xamarin.Forms;

namespace ALVITIA.Native.Arena
{
    /// <summary>
    /// The card is drawn by a background BoxView and a border BoxView that span every row. The
    /// close button is kept as the last child so that it draws above the rest.
    /// </summary>
    public class Modal : Grid
    {
        /// <summary>
        /// Resource key bound dynamically to this Grid's Style in the constructor, so replacing
        /// that resource restyles the modal.
        /// </summary>
        private const string ColorThemeName = @"ArenaModalThemedColor";

        /// <summary>
        /// Attached property set on a custom ScrollView by the scroll-to-position LaunchModalAsync
        /// overloads and read back once by CustomScrollView_SizeChanged.
        /// </summary>
        public static readonly BindableProperty StartingScrollPositionProperty =
            BindableProperty.CreateAttached(nameof(StartingScrollPosition),
                typeof(StartingScrollPosition), typeof(Modal), defaultValue: default(StartingScrollPosition));

        /// <summary>
        /// Replaces the primary button's default close command when set to a non-null value; null
        /// leaves the current command in place.
        /// </summary>
        public static readonly BindableProperty PrimaryCommandProperty =
            BindableProperty.Create(nameof(PrimaryCommand), typeof(Command<Button>), typeof(Modal), null,
                BindingMode.OneTime, propertyChanged: HandlePrimaryCommandPropertyChanged);

        public static readonly BindableProperty SecondaryCommandProperty =
            BindableProperty.Create(nameof(SecondaryCommand), typeof(Command<Button>), typeof(Modal), null,
                BindingMode.OneTime, propertyChanged: HandleSecondaryCommandPropertyChanged);

        public static readonly BindableProperty TertiaryCommandProperty =
            BindableProperty.Create(nameof(TertiaryCommand), typeof(Command<Button>), typeof(Modal), null,
                BindingMode.OneTime, propertyChanged: HandleTertiaryCommandPropertyChanged);

        /// <summary>
        /// A non-null value sets the primary button's text and shows it; null hides the button,
        /// which otherwise starts hidden.
        /// </summary>
        public static readonly BindableProperty PrimaryButtonTextProperty =
            BindableProperty.Create(nameof(PrimaryButtonText), typeof(string), typeof(Modal), null, BindingMode.OneWay,
                propertyChanged: HandlePrimaryButtonTextPropertyChanged);

        public static readonly BindableProperty SecondaryButtonTextProperty =
            BindableProperty.Create(nameof(SecondaryButtonText), typeof(string), typeof(Modal), null, BindingMode.OneWay,
                propertyChanged: HandleSecondaryButtonTextPropertyChanged);

        public static readonly BindableProperty TertiaryButtonTextProperty =
            BindableProperty.Create(nameof(TertiaryButtonText), typeof(string), typeof(Modal), null, BindingMode.OneWay,
                propertyChanged: HandleTertiaryButtonTextPropertyChanged);

        /// <summary>
        /// Defaults to Link, the same style the constructor gives the tertiary button.
        /// </summary>
        public static readonly BindableProperty TertiaryButtonStyleProperty =
            BindableProperty.Create(nameof(TertiaryButtonStyle), typeof(ButtonStyleEnum), typeof(Modal), ButtonStyleEnum.Link, BindingMode.OneWay,
                propertyChanged: HandleTertiaryButtonStylePropertyChanged);

        public static readonly BindableProperty TitleProperty =
            BindableProperty.Create(nameof(Title), typeof(string), typeof(Modal), null, BindingMode.OneWay,
                propertyChanged: HandleTitlePropertyChanged);
        public static readonly BindableProperty BodyProperty =
            BindableProperty.Create(nameof(Body), typeof(string), typeof(Modal), null, BindingMode.OneWay,
                propertyChanged: HandleBodyPropertyChanged);
        public static readonly BindableProperty BodyColorProperty =
            BindableProperty.Create(nameof(BodyColor), typeof(Color), typeof(Modal), null, BindingMode.OneWay,
                propertyChanged: HandleBodyColorPropertyChanged);
        
        public static readonly BindableProperty ModalIsScrollableProperty =
            BindableProperty.Create(nameof(ModalIsScrollable), typeof(bool), typeof(Modal), null, BindingMode.OneWay,
                propertyChanged: HandleModalIsScrollablePropertyChanged);

        /// <summary>
        /// Resource key whose value becomes ColorTheme through a dynamic resource, so ColorTheme
        /// follows later changes to that resource.
        /// </summary>
        public static readonly BindableProperty DynamicColorThemeNameProperty =
            BindableProperty.Create(nameof(DynamicColorThemeName), typeof(string), typeof(Modal), null, BindingMode.OneWay,
                propertyChanged: HandleDynamicColorThemeNamePropertyChanged);

        /// <summary>
        /// Dictionary searched first for the "dk_modal" style and also passed to all three buttons;
        /// when null, UpdateStyle searches the application resources instead.
        /// </summary>
        public static readonly BindableProperty ColorThemeProperty =
            BindableProperty.Create(nameof(ColorTheme), typeof(ResourceDictionary), typeof(Modal), 
                propertyChanged: HandleColorThemePropertyChanged);

        /// <summary>
        /// Defaults to true. Only a change to false has an effect: it removes the close button and
        /// marks any hosting page as not dismissable.
        /// </summary>
        public static readonly BindableProperty IsDismissableProperty =
            BindableProperty.Create(nameof(IsDismissable), typeof(bool), typeof(Modal), true, BindingMode.OneTime, propertyChanged: HandleIsDismissablePropertyChanged);
        public static readonly BindableProperty ModalImageSourceProperty =
            BindableProperty.Create(nameof(ModalImageSource), typeof(string), typeof(Modal), null, BindingMode.OneWay,
                propertyChanged: HandleModalImageSourcePropertyChanged);
        /// <summary>
        /// Extra view appended to the content stack. ScrollViews, ListViews, CollectionViews and
        /// Grids that contain a ScrollView get height caps and scroll shadows.
        /// </summary>
        public static readonly BindableProperty CustomViewProperty =
            BindableProperty.Create(nameof(CustomView), typeof(View), typeof(Modal), null, BindingMode.OneTime, 
                propertyChanged: HandleCustomViewPropertyChanged);

        /// <summary>
        /// Starting scroll target for a custom ScrollView. When Element is non-null it wins and
        /// ScrollToPosition says where it lands; otherwise ScrollY is used as a vertical offset.
        /// </summary>
        public struct StartingScrollPosition
        {
            public double ScrollY { get; set; }
            public Element Element { get; set; }
            public ScrollToPosition ScrollToPosition { get; set; }
        }

        public Command<Button> PrimaryCommand
        {
            get => (Command<Button>) GetValue(PrimaryCommandProperty);
            set => SetValue(PrimaryCommandProperty, value);
        }
        public Command<Button> SecondaryCommand
        {
            get => (Command<Button>) GetValue(SecondaryCommandProperty);
            set => SetValue(SecondaryCommandProperty, value);
        }
        public Command<Button> TertiaryCommand
        {
            get => (Command<Button>) GetValue(TertiaryCommandProperty);
            set => SetValue(TertiaryCommandProperty, value);
        }
        public string PrimaryButtonText
        {
            get => (string) GetValue(PrimaryButtonTextProperty);
            set => SetValue(PrimaryButtonTextProperty, value);
        }
        public string SecondaryButtonText
        {
            get => (string) GetValue(SecondaryButtonTextProperty);
            set => SetValue(SecondaryButtonTextProperty, value);
        }
        public string TertiaryButtonText
        {
            get => (string) GetValue(TertiaryButtonTextProperty);
            set => SetValue(TertiaryButtonTextProperty, value);
        }
        public ButtonStyleEnum TertiaryButtonStyle
        {
            get => (ButtonStyleEnum) GetValue(TertiaryButtonStyleProperty);
            set => SetValue(TertiaryButtonStyleProperty, value);
        }
        public string Title
        {
            get => (string) GetValue(TitleProperty);
            set => SetValue(TitleProperty, value);
        }
        public string Body
        {
            get => (string) GetValue(BodyProperty);
            set => SetValue(BodyProperty, value);
        }
        public Color BodyColor
        {
            get => (Color) GetValue(BodyColorProperty);
            set => SetValue(BodyColorProperty, value);
        }
        public bool ModalIsScrollable
        {
            get => (bool) GetValue(ModalIsScrollableProperty);
            set => SetValue(ModalIsScrollableProperty, value);
        }

        public string DynamicColorThemeName
        {
            get => (string) GetValue(DynamicColorThemeNameProperty);
            set => SetValue(DynamicColorThemeNameProperty, value);
        }

        public ResourceDictionary ColorTheme
        {
            get => (ResourceDictionary)GetValue(ColorThemeProperty);
            set => SetValue(ColorThemeProperty, value);
        }

        public bool IsDismissable
        {
            get => (bool) GetValue(IsDismissableProperty);
            set => SetValue(IsDismissableProperty, value);
        }

        public string ModalImageSource
        {
            get => (string) GetValue(ModalImageSourceProperty);
            set => SetValue(ModalImageSourceProperty, value);
        }

        public View CustomView
        {
            get => (View) GetValue(CustomViewProperty);
            set => SetValue(CustomViewProperty, value);
        }

        private static void HandlePrimaryCommandPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            ((Modal)bindable).InitializePrimaryCommand(newValue);
        }
        private static void HandleSecondaryCommandPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            ((Modal)bindable).InitializeSecondaryCommand(newValue);
        }
        private static void HandleTertiaryCommandPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            ((Modal)bindable).InitializeTertiaryCommand(newValue);
        }
        private static void HandlePrimaryButtonTextPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            ((Modal)bindable).UpdatePrimaryButtonText(newValue);
        }
        private static void HandleSecondaryButtonTextPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            ((Modal)bindable).UpdateSecondaryButtonText(newValue);
        }
        private static void HandleTertiaryButtonTextPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            ((Modal)bindable).UpdateTertiaryButtonText(newValue);
        }
        private static void HandleTertiaryButtonStylePropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            ((Modal)bindable).UpdateTertiaryButtonStyle(newValue);
        }
        private static void HandleTitlePropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            ((Modal)bindable).UpdateTitle(newValue);
        }
        private static void HandleBodyPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            ((Modal)bindable).UpdateBody(newValue);
        }
        private static void HandleBodyColorPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            ((Modal)bindable).UpdateBodyColor(newValue);
        }
        private static void HandleModalIsScrollablePropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            ((Modal)bindable).UpdateModalIsScrollable(newValue);
        }
        /// <summary>
        /// Binds ColorTheme to the named resource and restyles at once. A null name leaves the
        /// existing binding alone.
        /// </summary>
        private static void HandleDynamicColorThemeNamePropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is Modal modal && newValue != null)
            {
                modal.SetDynamicResource(ColorThemeProperty, (string)newValue);
                modal.UpdateStyle();
            }
        }
        /// <summary>
        /// Drops the dynamic Style binding set in the constructor, so a theme-wide change to that
        /// resource no longer overrides an explicit ColorTheme, and then restyles.
        /// </summary>
        private static void HandleColorThemePropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is Modal modal)
            {
                modal.RemoveDynamicResource(StyleProperty);
                modal.UpdateStyle();
            }
        }
        private static void HandleIsDismissablePropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is Modal modal)
            {
                modal.InitializeIsDismissable((bool)newValue);
            }
        }
        private static void HandleModalImageSourcePropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            ((Modal)bindable).UpdateImageView(newValue);
        }
        private static void HandleCustomViewPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            ((Modal)bindable).UpdateCustomView(newValue);
        }

        /// <summary>
        /// Rounded card background spanning all rows. Its bottom margin of -40 lets it reach into
        /// the Grid's 40-unit bottom padding below the last button.
        /// </summary>
        private readonly BoxView _backgroundBoxView;
        /// <summary>
        /// Sits one unit outside the background on each side, with radius 9 against the
        /// background's 8, so it shows as a thin outline when the style gives a border colour.
        /// </summary>
        private readonly BoxView _border;
        private readonly Button _primaryButton;
        private readonly Button _secondaryButton;
        private readonly Button _tertiaryButton;
        private readonly Label _titleLabel;
        private readonly Label _bodyLabel;
        private readonly BoxView _closeButtonBackground;
        private readonly TintedImage _closeButtonX;
        private readonly Accessibility.TapGrid _closeButton;
        /// <summary>
        /// Created only when an image source is first set, so modals without an image never build
        /// an Image.
        /// </summary>
        private readonly Lazy<Image> _imageView;
        private readonly StackLayout _scrollableStackLayout;
        private readonly ScrollView _scrollView;
        private readonly GradientView _bottomShadow;
        /// <summary>
        /// Not readonly because it is created only when a ScrollView custom view, or a Grid holding
        /// one, is attached. It stays null otherwise.
        /// </summary>
        private GradientView _topShadow;

        /// <summary>
        /// UpdateStyle touches the child views, so it does nothing until the constructor has
        /// created them and set this flag.
        /// </summary>
        private bool _isConstructed;

        public Modal()
        {
            VerticalOptions = LayoutOptions.Center;

            SetDynamicResource(StyleProperty, ColorThemeName);

            // The bottom padding of 40 is filled by the background and border through their
            // negative bottom margins.
            Margin = new Thickness(16, 40);
            Padding = new Thickness(0, 0, 0, 40);
            RowSpacing = 0;

            // Row 0 is the content area; rows 1, 2 and 3 hold the primary, secondary and tertiary
            // buttons. Auto heights collapse the rows of hidden buttons.
            RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

            _backgroundBoxView = new BoxView() { Color = Color.White, CornerRadius = 8, Margin = new Thickness(0, 0, 0, -40) };

            // All buttons start hidden and appear only when their text property receives a
            // non-null value.
            _primaryButton = new Button() { ButtonStyle = ButtonStyleEnum.Primary, ButtonSize = ButtonSizeEnum.M, ButtonWidth = ButtonWidthEnum.Full, Margin = new Thickness(24, 8, 24, 0), IsVisible = false};
            _secondaryButton = new Button() { ButtonStyle = ButtonStyleEnum.Secondary, ButtonSize = ButtonSizeEnum.M, ButtonWidth = ButtonWidthEnum.Full, Margin = new Thickness(24, 8, 24, 0), IsVisible = false};
            _tertiaryButton = new Button() { ButtonStyle = ButtonStyleEnum.Link, ButtonSize = ButtonSizeEnum.M, ButtonWidth = ButtonWidthEnum.Full, Margin = new Thickness(24, 8, 24, 0), IsVisible = false};

            // A 34-unit square tap target aligned to the top-right corner and shifted 9 units left
            // and 9 down, so it sits inside the rounded card.
            _closeButton = new Accessibility.TapGrid()
                {
                    Padding = 10, HorizontalOptions = LayoutOptions.End, VerticalOptions = LayoutOptions.Start, HeightRequest = 34, WidthRequest = 34, TranslationX = -9, TranslationY = 9, TapCommand = new Command(TriggerCloseModal)
                };
            
            _closeButtonBackground = new BoxView()
                {
                    CornerRadius = 17, Opacity = 0.67,
                };
            // The circle behind the X does not fade on tap. Its colour is bound to the background
            // box, so it always matches the card colour set by UpdateStyle.
            TapGrid.SetShouldFade(_closeButtonBackground, false);
            _closeButtonBackground.SetBinding(BoxView.ColorProperty, new Binding("Color", BindingMode.Default, null, null, null, _backgroundBoxView));

            _closeButtonX = new TintedImage() { Source = @"blackx", TintColor = Color.Black, VerticalOptions = LayoutOptions.Center, HorizontalOptions = LayoutOptions.Center };
            
            _closeButton.Children.Add(_closeButtonBackground);
            _closeButton.Children.Add(_closeButtonX);
            
            // One shared command makes every button close the modal by default until a Primary,
            // Secondary or TertiaryCommand replaces it.
            var createdCommand = new Command<Button>(CloseModal);
            _primaryButton.Command = createdCommand;
            _secondaryButton.Command = createdCommand;
            _tertiaryButton.Command = createdCommand;

            // Title moved out to different label here so we don't need to override things like ButtonModal style
            _titleLabel = new Label
            {
                HorizontalTextAlignment = TextAlignment.Center,
                TextColor = ArenaColors.Get(ColorName.Grey, 900),
                Margin = new Thickness(24, 0)
            };
            // The named application styles are applied only if present; otherwise the labels keep
            // the alignment, colour and margins set here.
            if (Application.Current.Resources.TryGetValue("Display-Small", out var titleStyle))
            {
                _titleLabel.Style = (Style)titleStyle;
            }

            _bodyLabel = new Label() { HorizontalTextAlignment = TextAlignment.Center, TextColor = ArenaColors.Get(ColorName.Grey, 900), Margin = new Thickness(24, 0, 24, 16) };
            if (Application.Current.Resources.TryGetValue("Body-Large", out var bodyStyle))
            {
                _bodyLabel.Style = (Style)bodyStyle;
            }

            _imageView = new Lazy<Image>(() => new Image()
            {
                Aspect = Aspect.AspectFit, HorizontalOptions = LayoutOptions.Center, Margin = new Thickness(0, 8, 0, 16),
                VerticalOptions = LayoutOptions.Start
            });

            // The bottom shadow starts in row 0 over the scroll area. A Grid custom view with an
            // inner ScrollView moves it into that Grid.
            _bottomShadow = CreateShadowGradient(true);
            
            _border = new BoxView()
            {
                CornerRadius = 9,
                Margin = new Thickness(-1, -1, -1, -41)
            };
            // Added before the background so the background draws on top and only the outer
            // one-unit ring of the border shows.
            Children.Add(_border);
            SetRowSpan(_border, RowDefinitions.Count);
            
            // The top padding of 54 leaves room for the close button above the title;
            // InitializeIsDismissable lowers it to 40 when the button is removed.
            _scrollableStackLayout = new StackLayout() {Spacing = 0, Padding = new Thickness(0, 54, 0, 0)};
            _scrollableStackLayout.Children.Add(_titleLabel);
            _scrollableStackLayout.Children.Add(_bodyLabel);
            
            _scrollView = new ScrollView()
                {Content = _scrollableStackLayout, VerticalOptions = LayoutOptions.Start};
            // Both handlers recompute the shadow opacities; the SizeChanged path calls the
            // Scrolled handler directly.
            _scrollView.Scrolled += ScrollView_Scrolled;
            _scrollView.SizeChanged += ScrollView_SizeChanged;
            
            Children.Add(_backgroundBoxView);
            SetRowSpan(_backgroundBoxView, RowDefinitions.Count);
            
            // The scroll view and bottom shadow share cell (0,0); the shadow's End alignment pins
            // it to the bottom of that cell.
            Children.Add(_scrollView, 0, 1, 0, 1);
            Children.Add(_bottomShadow, 0, 1, 0, 1);
            
            Children.Add(_primaryButton, 0, 1, 1, 2);
            Children.Add(_secondaryButton, 0, 1, 2, 3);
            Children.Add(_tertiaryButton, 0, 1, 3, 4);
            
            // Added last so it draws above every other child. Later layout changes remove it and
            // add it again to keep it last.
            Children.Add(_closeButton);
            // UpdateStyle ran as a no-op during any earlier handler calls, so it runs once here to
            // colour the finished views.
            _isConstructed = true;
            UpdateStyle();

            // The scrollable layout is already built above. If the change handler runs, it finds
            // _scrollView present and leaves the children as they are.
            ModalIsScrollable = true;
        }

        /// <summary>
        /// Builds an 8-unit, input-transparent linear gradient. The bottom variant goes from
        /// transparent to translucent black and aligns to End; the top variant goes the other way
        /// and aligns to Start.
        /// </summary>
        private static GradientView CreateShadowGradient(bool isBottomShadow)
        {
            Color transparentColor = Color.FromHex("#00000000");
            Color shadowColor = Color.FromHex("#44000000");

            IGradientSource gradientSource = new GradientBuilder().AddLinearGradient(g =>
            {
                g.AddStop(isBottomShadow ? transparentColor : shadowColor)
                    .AddStop(isBottomShadow ? shadowColor : transparentColor);
            }).ToSource();
            GradientView gradientView = new GradientView()
            {
                GradientSource = gradientSource, 
                HeightRequest = 8,
                InputTransparent = true,
                VerticalOptions = isBottomShadow ? LayoutOptions.End : LayoutOptions.Start
            };

            return gradientView;
        }

        /// <summary>
        /// Recomputes the shadows when a scroll view is resized. When the sender is the custom
        /// ScrollView itself, the top shadow is moved down to that view's Y offset so it lines up
        /// with the view's top edge within row 0.
        /// </summary>
        private void ScrollView_SizeChanged(object sender, EventArgs e)
        {
            ScrollView_Scrolled(sender, null);
            if (CustomView == sender)
            {
                _topShadow.TranslationY = CustomView.Y;
            }
        }

        /// <summary>
        /// The bottom shadow fades in over the last 10 units of scrollable distance. With content
        /// 500 high in a 300-high view, shadowMax is 200; at ScrollY 195 the opacity is 5/10 = 0.5,
        /// and at ScrollY 190 or less it is 1. The top shadow's opacity is ScrollY/10, so at
        /// ScrollY 4 it is 0.4.
        /// </summary>
        private void ScrollView_Scrolled(object sender, ScrolledEventArgs e)
        {
            ScrollView scrollView = sender as ScrollView;
            double shadowMax = scrollView.Content.Height - scrollView.Height;
            _bottomShadow.Opacity = Math.Min(shadowMax - scrollView.ScrollY, 10) / 10;
            // Updates the top shadow only when one exists and has been placed in a parent.
            if (_topShadow?.Parent != null)
            {
                _topShadow.Opacity = Math.Max(scrollView.ScrollY, 0) / 10;
            }
        }

        /// <summary>
        /// Wraps the modal in a CloseBackgroundModalPage, copies IsDismissable and the dismiss
        /// options, and returns the page's Show task.
        /// </summary>
        public static Task LaunchModalAsync(Modal modal, Action onDismiss = null, bool executeDismissLogicAfter = false)
        {
            CloseBackgroundModalPage modalPage = new CloseBackgroundModalPage()
            {
                AppearFromCenterContent = modal,
                OnDismiss = onDismiss,
                IsDismissable = modal.IsDismissable,
                ExecuteDismissLogicAfter = executeDismissLogicAfter
            };

            // TrackingTitle comes from Title when it has non-whitespace text, otherwise from the
            // custom view's type name. With neither, it is left unset.
            if (!string.IsNullOrWhiteSpace(modal.Title))
            {
                modalPage.TrackingTitle = modal.Title;
            }            
            else if (modal.CustomView != null)
            {
                modalPage.TrackingTitle = modal.CustomView.GetType().Name;
            }

            return modalPage.Show();
        }

        /// <summary>
        /// Makes the given ScrollView the scrolling region by turning off the modal's own
        /// scrolling. It opens at the vertical offset startingScrollPosition once the view first
        /// gets a height.
        /// </summary>
        public static Task LaunchModalAsync(Modal modal, ScrollView customScrollView, double startingScrollPosition, Action onDismiss = null)
        {
            modal.ModalIsScrollable = false;
            SetStartingScrollPosition(customScrollView, new StartingScrollPosition
            {
                ScrollY = startingScrollPosition
            });
            SetUpScrollToPositionModal(modal, customScrollView);
            return LaunchModalAsync(modal, onDismiss);
        }

        /// <summary>
        /// Like the offset overload, but it scrolls to startingScrollElement, placed according to
        /// scrollToPosition, once the view first gets a height.
        /// </summary>
        public static Task LaunchModalAsync(Modal modal, ScrollView customScrollView, Element startingScrollElement, ScrollToPosition scrollToPosition, Action onDismiss = null)
        {
            modal.ModalIsScrollable = false;
            SetStartingScrollPosition(customScrollView, new StartingScrollPosition
            {
                Element = startingScrollElement,
                ScrollToPosition = scrollToPosition
            });
            SetUpScrollToPositionModal(modal, customScrollView);
            return LaunchModalAsync(modal, onDismiss);
        }
       
        /// <summary>
        /// Walks up from the element to the enclosing CloseBackgroundModalPage and dismisses it. If
        /// there is none, it returns an already completed task.
        /// </summary>
        public static Task CloseModalAsync(Element element)
        {
            CloseBackgroundModalPage closeBackgroundModal = VisualTreeHelper.GetParent<CloseBackgroundModalPage>(element);
            if (closeBackgroundModal != null)
            {
                return closeBackgroundModal.Dismiss();
            }

            return Task.CompletedTask;
        }

        /// <summary>
        /// Posts the close to the main thread so the tap handler returns at once.
        /// </summary>
        private void TriggerCloseModal()
        {
            Device.BeginInvokeOnMainThread(async () => { await CloseModalAsync(this); });
        }
        
        /// <summary>
        /// Reads background, border and text colours from the "dk_modal" Style and applies them to
        /// the card, border, labels and close icon. If that key is missing or is not a Style, the
        /// current colours stay.
        /// </summary>
        private void UpdateStyle()
        {
            if (!_isConstructed)
                return;
            ResourceDictionary resources = ColorTheme ?? Application.Current.Resources;
            if (resources.TryGetValue( "dk_modal", out object modal))
            {
                if (modal is Style modalStyle)
                {
                    Color backgroundColor = StylesUtil.GetStyleValue<Color>(modalStyle, ModalStyleModel.ModalColorProperty);
                    _backgroundBoxView.Color = backgroundColor;

                    // A null border colour hides the border; otherwise the border shows in that
                    // colour.
                    Color? borderColor = StylesUtil.GetStyleValue<Color?>(modalStyle, ModalStyleModel.BorderColorProperty);
                    if (borderColor != null)
                    {
                        _border.Color = (Color) borderColor;
                        _border.IsVisible = true;    
                    }
                    else
                    {
                        _border.IsVisible = false;
                        _border.Color = Color.Transparent;
                    }

                    // One text colour tints the title, the body and the close X. This overwrites
                    // any colour set earlier through BodyColor.
                    Color textColor = StylesUtil.GetStyleValue<Color>(modalStyle, ModalStyleModel.TextColorProperty);
                    Color colorTint = textColor;
                    _bodyLabel.TextColor = colorTint;
                    _titleLabel.TextColor = colorTint;
                    _closeButtonX.TintColor = colorTint;
                    
                }
            }

            // Buttons receive the theme only when ColorTheme is set; with application resources
            // they keep their own styling.
            if (ColorTheme is ResourceDictionary colorTheme)
            {
                _primaryButton.ColorTheme =
                    _secondaryButton.ColorTheme =
                        _tertiaryButton.ColorTheme = colorTheme;
            }
        }

        /// <summary>
        /// Default button command. It ignores which button was pressed and does not wait for the
        /// close to finish.
        /// </summary>
        private void CloseModal(Button button)
        {
            CloseModalAsync(this);
        }

        /// <summary>
        /// Null is ignored, so clearing the property keeps whatever command the button already has.
        /// </summary>
        private void InitializePrimaryCommand(object newValue)
        {
            if (newValue == null)
                return;
            Command<Button> command = (Command<Button>) newValue;
            _primaryButton.Command = command;
        }

        private void InitializeSecondaryCommand(object newValue)
        {
            if (newValue == null)
                return;
            Command<Button> command = (Command<Button>) newValue;
            _secondaryButton.Command = command;
        }

        private void InitializeTertiaryCommand(object newValue)
        {
            if (newValue == null)
                return;
            Command<Button> command = (Command<Button>) newValue;
            _tertiaryButton.Command = command;
        }

        /// <summary>
        /// Text controls visibility: null hides the button and keeps its old text, and any non-null
        /// string, even an empty one, shows it.
        /// </summary>
        private void UpdatePrimaryButtonText(object newValue)
        {
            if (newValue == null)
            {
                _primaryButton.IsVisible = false;
                return;
            }
            string primaryButtonText = (string) newValue;            
            _primaryButton.Text = primaryButtonText;
            _primaryButton.IsVisible = true;
        }

        private void UpdateSecondaryButtonText(object newValue)
        {
            if (newValue == null)
            {
                _secondaryButton.IsVisible = false;
                return;
            }
            string secondaryButtonText = (string) newValue;            
            _secondaryButton.Text = secondaryButtonText;
            _secondaryButton.IsVisible = true;
        }

        private void UpdateTertiaryButtonText(object newValue)
        {
            if (newValue == null)
            {
                _tertiaryButton.IsVisible = false;
                return;
            }
            string tertiaryButtonText = (string) newValue;            
            _tertiaryButton.Text = tertiaryButtonText;
            _tertiaryButton.IsVisible = true;
        }

        private void UpdateTertiaryButtonStyle(object newValue)
        {
            if (newValue == null)
            {
                return;
            }

            // An enum value is applied directly.
            if (newValue is ButtonStyleEnum enumStyle)
            {
                _tertiaryButton.ButtonStyle = enumStyle;
                return;
            }

            // A string value is parsed by enum name; a name that does not parse leaves the current
            // style.
            if (Enum.TryParse(((string) newValue), out ButtonStyleEnum buttonStyle))
            {
                _tertiaryButton.ButtonStyle = buttonStyle;
            }

        }

        /// <summary>
        /// A null title is ignored, so the label keeps its previous text.
        /// </summary>
        private void UpdateTitle(object newValue)
        {
            if (newValue == null)
                return;
            string title = (string) newValue;            
            _titleLabel.Text = title;
        }
        private void UpdateBody(object newValue)
        {
            if (newValue == null)
                return;
            string body = (string) newValue;            
            _bodyLabel.Text = body;
        }
        /// <summary>
        /// A Color value is applied. A non-null value of another type resets the colour to grey
        /// 900. A later UpdateStyle run replaces this colour with the theme's text colour.
        /// </summary>
        private void UpdateBodyColor(object newValue)
        {
            if (newValue == null)
                return;
            if (newValue is Color color)
            {
                _bodyLabel.TextColor = color;
            }
            else
            {
                _bodyLabel.TextColor = ArenaColors.Get(ColorName.Grey, 900);
            }
        }

        /// <summary>
        /// Switches row 0 between the ScrollView and the bare content stack. The close button is
        /// removed and added again so it stays the topmost child, but only if it was present, so a
        /// non-dismissable modal does not get it back.
        /// </summary>
        private void UpdateModalIsScrollable(object newValue)
        {            
            if (newValue == null)
                return;
            
            if (!(bool)newValue)
            {
                Children.Remove(_scrollView);
                
                Children.Add(_scrollableStackLayout, 0, 1, 0, 1);
                if (Children.Remove(_closeButton))
                    Children.Add(_closeButton);
            }
            else
            {
                // Swaps the views back only when the ScrollView is absent, so repeated true values
                // do not add it twice.
                if (!Children.Contains(_scrollView))
                {
                    Children.Remove(_scrollableStackLayout);
                    Children.Add(_scrollView, 0, 1, 0, 1);
                    if (Children.Remove(_closeButton))
                        Children.Add(_closeButton);
                }
            }
            
        }

        /// <summary>
        /// Sets the image source on the lazily created Image and adds it to the content stack the
        /// first time only. Its position in the stack depends on what was added before it.
        /// </summary>
        public void UpdateImageView(object newValue)
        {
            if (newValue == null)
            {
                return;
            }
            Image image = _imageView.Value;
            image.Source = (string) newValue;
            // A non-null Parent means the image is already in the stack, so changing the source
            // alone updates it.
            if (image.Parent == null)
                _scrollableStackLayout.Children.Add(image);
        }

        /// <summary>
        /// Reads CustomView rather than newValue. Pinning the view to End keeps it at the bottom of
        /// the content stack.
        /// </summary>
        private void UpdateCustomView(object newValue)
        {
            CustomView.VerticalOptions = LayoutOptions.End;

            if (CustomView is ScrollView || 
                CustomView is ListView || 
                CustomView is CollectionView)
            {
                // -1 is the unset HeightRequest. Both unset and requests above 300 become 300, so
                // a list of height 500 gets 300 while one of 200 keeps 200.
                if (CustomView.HeightRequest == -1 || CustomView.HeightRequest > 300)
                {
                    CustomView.HeightRequest = 300;
                }

                // Only a direct ScrollView gets a top shadow and shadow tracking; ListView and
                // CollectionView get only the height cap.
                if (CustomView is ScrollView scrollView)
                {
                    _topShadow = CreateShadowGradient(false);
                    scrollView.SizeChanged += ScrollView_SizeChanged;
                    scrollView.Scrolled += ScrollView_Scrolled;
                }

                _scrollableStackLayout.Children.Add(CustomView);

                // The top shadow goes into row 0 of the modal. ScrollView_SizeChanged later moves
                // it to the custom view's Y offset.
                if (_topShadow != null)
                {
                    Children.Add(_topShadow, 0, 1, 0, 1);
                }
                return;
            }

            // For a Grid, the first ScrollView found inside it decides the handling. A Grid
            // without one falls through and is appended like any other view.
            if (CustomView is Grid customViewGrid)
            {
                var scrollViewsInGrid = VisualTreeHelper.GetChildren<ScrollView>(customViewGrid);
                var scrollView = scrollViewsInGrid?.FirstOrDefault();
                if (scrollView != null)
                {
                    // Only requests above 400 are capped; an unset request of -1 is left as it is.
                    if (CustomView.HeightRequest > 400)
                    {
                        CustomView.HeightRequest = 400;
                    }

                    _topShadow = CreateShadowGradient(false);
                    scrollView.SizeChanged += ScrollView_SizeChanged;
                    scrollView.Scrolled += ScrollView_Scrolled;

                    _scrollableStackLayout.Children.Add(CustomView);
                    // The bottom shadow must leave this Grid before it can be added to the custom
                    // Grid. Both shadows take the inner ScrollView's row and, when columns are
                    // defined, span every column.
                    Children.Remove(_bottomShadow);
                    int row = Grid.GetRow(scrollView);
                    SetRow(_topShadow, row);
                    SetRow(_bottomShadow, row);

                    if (customViewGrid.ColumnDefinitions?.Any() ?? false)
                    {
                        SetColumnSpan(_bottomShadow, customViewGrid.ColumnDefinitions.Count);
                        SetColumnSpan(_topShadow, customViewGrid.ColumnDefinitions.Count);
                    }

                    customViewGrid.Children.Add(_topShadow);
                    customViewGrid.Children.Add(_bottomShadow);

                    // Each LowerChild moves a view to the back. Lowering the top shadow, then the
                    // bottom shadow, then the ScrollView leaves the ScrollView behind both
                    // shadows.
                    customViewGrid.LowerChild(_topShadow);
                    customViewGrid.LowerChild(_bottomShadow);
                    
                    customViewGrid.LowerChild(scrollView);
                    return;
                }
            }
            
            // Any other view is appended unchanged. _topShadow is still null on this path unless
            // an earlier custom view created it.
            _scrollableStackLayout.Children.Add(CustomView);

            if (_topShadow != null)
            {
                Children.Add(_topShadow, 0, 1, 0, 1);
            }
        }

        /// <summary>
        /// Acts only on false. It removes the close button, sets the background and border to their
        /// extended margins, lowers the stack's top padding to 40, and tells an enclosing modal
        /// page, if there is one yet, to stay open on background taps.
        /// </summary>
        private void InitializeIsDismissable(bool isDismissable)
        {
            if (!isDismissable)
            {
                Children.Remove(_closeButton);
                if (_border != null)
                {
                    _border.Margin = new Thickness(-1, -1, -1, -41);
                }
                _backgroundBoxView.Margin = new Thickness(0, 0, 0, -40);
                _scrollableStackLayout.Padding = new Thickness(0, 40, 0, 0);
                CloseBackgroundModalPage modalPage = VisualTreeHelper.GetParent<CloseBackgroundModalPage>(this);
                if (modalPage != null)
                {
                    modalPage.IsDismissable = false;
                }
            }
        }

        /// <summary>
        /// Reads the attached StartingScrollPosition; a view with none set yields the default
        /// struct, with a null Element and ScrollY 0.
        /// </summary>
        public static StartingScrollPosition GetStartingScrollPosition(BindableObject view)
        {
            return (StartingScrollPosition)view.GetValue(StartingScrollPositionProperty);
        }

        public static void SetStartingScrollPosition(BindableObject view, StartingScrollPosition value)
        {
            view.SetValue(StartingScrollPositionProperty, value);
        }

        /// <summary>
        /// Hooks the one-time scroll handler to the ScrollView. It becomes the CustomView only if
        /// none was set, so an existing CustomView, such as a Grid holding this ScrollView, is
        /// kept.
        /// </summary>
        private static void SetUpScrollToPositionModal(Modal modal, ScrollView customScrollView)
        {
            customScrollView.SizeChanged += CustomScrollView_SizeChanged;
            if (modal.CustomView == null)
                modal.CustomView = customScrollView;
        }
        
        /// <summary>
        /// Waits for the first size change with a positive height, since scrolling before layout
        /// has nothing to scroll. It then posts a non-animated scroll to the stored Element or
        /// ScrollY.
        /// </summary>
        private static void CustomScrollView_SizeChanged(object sender, EventArgs e)
        {
            ScrollView scrollView = sender as ScrollView;

            if (scrollView.Height > 0)
            {
                var startingScrollPosition = GetStartingScrollPosition(scrollView);

                if (startingScrollPosition.Element != null)
                {
                    Device.BeginInvokeOnMainThread(async () => { await scrollView.ScrollToAsync(startingScrollPosition.Element, startingScrollPosition.ScrollToPosition, false); });
                }
                else
                {
                    Device.BeginInvokeOnMainThread(async () => { await scrollView.ScrollToAsync(0, startingScrollPosition.ScrollY, false); });
                }

                // Unsubscribes after the first successful run so later resizes do not jump back to
                // the starting position.
                scrollView.SizeChanged -= CustomScrollView_SizeChanged;
            }
        }
    }
}
