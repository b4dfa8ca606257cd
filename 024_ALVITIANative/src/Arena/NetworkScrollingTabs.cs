/*
 * Turns the primary scrolling tabs into a pill-style strip. The base indicator is wrapped in a
 * one-column grid and resized through that column's width. The tab stack sits inside an outer
 * stack after an optional leading icon, and fade gradients cover both edges. Because the tabs are
 * nested, positions reported to the base are measured through the outer stack. The control stays
 * disabled until its first non-zero size allocation, fades out as TranslationY goes negative, and
 * rebuilds its gradients whenever BackgroundColor changes.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading.Tasks;
using ALVITIA.Native.Tabs;
using MagicGradients;
using MagicGradients.Builder;
using Xamarin.Forms;
using Xamarin.Forms.PancakeView;
using Grid = Xamarin.Forms.Grid;

namespace ALVITIA.Native.Arena
{
    public class NetworkScrollingTabs : PrimaryScrollingTabs
    {
        /// <summary>
        /// Sole column of the indicator grid. SetIndicatorScale and the width animation change this
        /// width, so the pill is resized by width instead of by a scale factor.
        /// </summary>
        private ColumnDefinition _column;
        private GradientView _leftGradient;
        private GradientView _rightGradient;
        /// <summary>
        /// Makes the enable-and-position step in OnSizeAllocated run only once.
        /// </summary>
        private bool _isLoaded;

        protected readonly StackLayout LeadingStackLayout;
        protected readonly Label LeadingIconView;
        protected readonly Accessibility.TapGrid LeadingIconGrid;

        public NetworkScrollingTabs() : base()
        {
            // Takes out the separator the base added, so this strip draws no bottom line.
            Children.Remove(_separator);

            // Uses the indicator's measured width when it has one. Before layout Width is -1,
            // which fails the check, so the column starts at 90.
            _column = new ColumnDefinition()
            {
                Width = IndicatorView.Width >= 0 ? IndicatorView.Width : 90,
            };
            
            // Host for the pill indicator, 26 high and offset 16 to the right. It starts fully
            // transparent and disabled.
            Grid grid = new Grid
            {
                VerticalOptions = LayoutOptions.Center,
                HeightRequest = 26,
                TranslationX = 16,
                IsEnabled = false,
                Opacity = 0,
                ColumnDefinitions = new ColumnDefinitionCollection()
                {
                    _column,
                }
            };

            // Only a View can be placed in the grid. The inner view becomes a 15%-opacity fill of
            // the column. When it is a BoxView, corner radius 13 (half of height 26) makes it
            // fully rounded.
            if (IndicatorView is View view)
            {
                view.HeightRequest = 26;
                view.VerticalOptions = LayoutOptions.Center;
                view.ScaleX = 1;
                view.Opacity = 0.15;
                
                if (view is BoxView boxView)
                {
                    boxView.CornerRadius = 13;
                    boxView.Color = ArenaColors.Get(ColorName.White);
                }
                // Replaces the Center option set a few lines above, so the view fills the grid
                // cell.
                view.VerticalOptions = LayoutOptions.FillAndExpand;
                view.HorizontalOptions = LayoutOptions.FillAndExpand;
                
                view.TranslationX = 0;
                
                grid.Children.Add(view);

                IndicatorView = grid;
            }

            LeadingIconView = new Label
            {
                FontFamily = "Icons", FontSize = 24, VerticalOptions = LayoutOptions.Center,
            };
            
            // Hidden until LeadingIcon is set to a model with a non-empty FontIcon.
            LeadingIconGrid = new Accessibility.TapGrid
            {
                IsVisible = false,
                Margin = new Thickness(6, 0, 4, 0),
                IsEnabled = true,
                ReadableText = "Search Button",
            };

            LeadingStackLayout = new StackLayout
            {
                Spacing = 0,
                Orientation = StackOrientation.Horizontal,
                Padding = new Thickness(12, 0),
            };
            // The 12-unit side padding is now on the outer stack, so the icon and the tabs share
            // it.
            TabsStackLayout.Padding = new Thickness(0);

            LeadingIconGrid.Children.Add(LeadingIconView);
            LeadingStackLayout.Children.Add(LeadingIconGrid);
            // The tabs follow the icon inside this stack. This nesting is why TabsStackX and
            // TabsStackWidth measure through LeadingStackLayout.
            LeadingStackLayout.Children.Add(TabsStackLayout);
            
            IndicatorView = grid;
            // Each tab item is a NetworkTabView instead of the base's PrimaryTabView.
            TabViewItemTemplate = new DataTemplate(() =>
            {
                return new NetworkTabView();
            });

            // Negative spacing overlaps adjacent tabs by 4 units.
            TabsStackLayout.Spacing = -4;
            HeightRequest = 58;
            // The edge fades use the current background color. At -90 (left) and 90 (right), each
            // runs from the solid color to transparent.
            _leftGradient = CreateShadowGradient(-90, BackgroundColor);
            _rightGradient = CreateShadowGradient(90, BackgroundColor);
            _rightGradient.HorizontalOptions = LayoutOptions.End;
            Children.Add(_rightGradient);
            Children.Add(_leftGradient);
            // Each LowerChild call sends a view to the bottom, so the final order from back to
            // front is indicator, scroll view, right gradient, left gradient. The pill stays
            // behind the tabs and the fades stay above them.
            LowerChild(_leftGradient);
            LowerChild(_rightGradient);
            LowerChild(TabsScrollView);
            LowerChild(IndicatorView);

            // Binds the control's own Opacity to its own TranslationY through the converter below.
            SetBinding(OpacityProperty, new Binding("TranslationY", BindingMode.Default, converter: new NetworkScrollingTabsOpacityConverter(), source: this));

            // Stays disabled until OnSizeAllocated sees a real size.
            IsEnabled = false;
        }

        /// <summary>
        /// Maps TranslationY to opacity. Zero or above gives 1, and negative values fade linearly
        /// over 58 units, the strip's height. For example, -29 gives 1 - 0.5 = 0.5 and -58 gives 0.
        /// The input must be a boxed double for the cast to succeed.
        /// </summary>
        public class NetworkScrollingTabsOpacityConverter : IValueConverter
        {
            public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            {
                var width = (double)value;
                return width >= 0 ? 1 : 1 - (width / -58);
            }

            /// <summary>
            /// The binding is one-way, so conversion back is never needed.
            /// </summary>
            public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
            {
                throw new NotImplementedException();
            }
        }

        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);
            // Runs once, on the first allocation with positive width and height, when the tab
            // positions the indicator depends on can be measured.
            if (!_isLoaded && width > 0 && height > 0)
            {
                _isLoaded = true;
                IsEnabled = true;
                CorrectIndicatorViewPosition();
            }
        }

        /// <summary>
        /// Immediate resize by setting the column width directly.
        /// </summary>
        protected override void SetIndicatorScale(double width)
        {
            _column.Width = width;
        }

        /// <summary>
        /// Animates the column width from its current value to the target over 250 ms, with 16 ms
        /// frames and cubic easing. The finish callback sets the exact target and completes the
        /// task, so awaiting callers resume only after the animation ends.
        /// </summary>
        protected override async Task AnimateIndicatorScaleAsync(double width)
        {
            TaskCompletionSource<bool> tcs = new TaskCompletionSource<bool>();
            this.Animate("widthChange",  new Animation(w =>
            {
                _column.Width = w;
            }, _column.Width.Value, width), 16, 250, Easing.CubicInOut, (d, b) =>
            {
                _column.Width = width;
                tcs.SetResult(true);
            });
            await tcs.Task;
        }

        protected override void OnPropertyChanged(string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);
            // The gradients take their color from the background, so both are rebuilt on every
            // BackgroundColor change.
            if (propertyName == nameof(BackgroundColor))
            {
                _leftGradient.GradientSource = CreateShadowGradientSource(-90, BackgroundColor);
                _rightGradient.GradientSource = CreateShadowGradientSource(90, BackgroundColor);
            }
        }

        private static IGradientSource CreateShadowGradientSource(int rotation, Color backgroundColor)
        {
            // Color.Default is replaced with Transparent so that MultiplyAlpha works from a
            // concrete color.
            if (backgroundColor == Color.Default) backgroundColor = Color.Transparent;
            // Keeps the same color with alpha set to 0, so only opacity changes along the
            // gradient.
            Color transparentColor = backgroundColor.MultiplyAlpha(0);
            Color shadowColor = backgroundColor;
            var gradient = new GradientBuilder()
                .AddLinearGradient(g => g
                    .Rotate(rotation)
                    .AddStop(shadowColor)
                    .AddStop(transparentColor))
                .ToSource();

            return gradient;
        }

        public static readonly BindableProperty LeadingIconProperty = BindableProperty.Create(
            propertyName: nameof(LeadingIcon),
            returnType: typeof(IFontIconViewModel),
            declaringType: typeof(NetworkScrollingTabs),
            defaultValue: default(IFontIconViewModel),
            defaultBindingMode: BindingMode.OneWay,
            propertyChanged: HandleLeadingIconPropertyChanged
        );

        public IFontIconViewModel LeadingIcon
        {
            get => (IFontIconViewModel)GetValue(LeadingIconProperty);
            set => SetValue(LeadingIconProperty, value);
        }

        private static void HandleLeadingIconPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if ((bindable as NetworkScrollingTabs) is not { } scrollingTabs) return;
            // Null hides only the label. The grid's visibility and tap command keep their previous
            // values.
            if (newValue == null)
            {
                scrollingTabs.LeadingIconView.IsVisible = false;
                return;
            }

            // A value that is not an icon model is ignored, leaving the previous icon in place.
            if (!(newValue is IFontIconViewModel iconModel)) return;

            scrollingTabs.LeadingIconGrid.TapCommand = iconModel.GridTapCommand;

            scrollingTabs.TabsStackLayout.Padding = new Thickness(0);
            scrollingTabs.LeadingIconView.IsVisible = true;
            scrollingTabs.LeadingIconView.Text = iconModel.FontIcon;
            scrollingTabs.LeadingIconView.FontSize = iconModel.FontIconSize;
            scrollingTabs.LeadingIconView.TextColor = iconModel.FontIconColor;

            // The parent is LeadingIconGrid, which carries the tap command. It shows only when
            // FontIcon is non-empty, so an empty icon keeps the grid hidden even though the label
            // was made visible.
            if (scrollingTabs.LeadingIconView.Parent is Accessibility.TapGrid iconGrid)
            {
                iconGrid.IsVisible = !string.IsNullOrEmpty(iconModel.FontIcon);
            }
        }

        /// <summary>
        /// A 16-wide fade that is input-transparent, so taps reach the tabs underneath. The 1-unit
        /// bottom margin keeps it clear of the strip's bottom edge.
        /// </summary>
        private static GradientView CreateShadowGradient(int rotation, Color backgroundColor)
        {
            var gradient = CreateShadowGradientSource(rotation, backgroundColor);

            return new GradientView
            {
                GradientSource = gradient,
                WidthRequest = 16,
                InputTransparent = true,
                Margin = new Thickness(0, 0, 0, 1),
                HorizontalOptions = LayoutOptions.Start,
            };
        }

        /// <summary>
        /// The inner stack's X is relative to the outer stack, so the two X values are added to get
        /// the tabs' offset within the strip.
        /// </summary>
        protected override double TabsStackX => LeadingStackLayout.X + TabsStackLayout.X;
        /// <summary>
        /// Width of the whole outer stack, including the icon and the padding.
        /// </summary>
        protected override double TabsStackWidth => LeadingStackLayout.Width;
        public StackLayout ParentStackLayout => LeadingStackLayout;
    }
}
