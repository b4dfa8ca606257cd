/*
 * Draws a speech-bubble popup: a filled rounded rectangle with a triangular arrow on one side,
 * holding either a wrapped text label or a caller-supplied content view, plus a round close
 * button. All layout happens in OnBindingContextChanged, which reads size, orientation, offsets
 * and corner radius from a FeatureBubbleViewModel and passes them to one of two build methods.
 * Each build method clears the grid and sets up rows and columns so that one strip of
 * TRIANGLE_HEIGHT holds the arrow. It then adds the shape from CreateBubble underneath the content
 * and the close button. The label and close button are created once and reused across rebuilds, so
 * an alignment or margin changed by one build carries into the next unless that build resets it.
 */
using System.Diagnostics.CodeAnalysis;

using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Shapes;

using ALVITIA.Native.Accessibility;
using ALVITIA.Native.Arena;
using Label = ALVITIA.Native.Arena.Label;
using ALVITIA.Native.ViewModels.Sportsbook;

using Color = Xamarin.Forms.Color;
using ColumnDefinition = Xamarin.Forms.ColumnDefinition;
using Grid = Xamarin.Forms.Grid;
using Point = Xamarin.Forms.Point;
using RowDefinition = Xamarin.Forms.RowDefinition;


namespace ALVITIA.Native.Views.Sportsbook
{
    /// <summary>
    /// Starts hidden and takes its visibility from the binding set in the constructor; the view
    /// model supplies its size requests.
    /// </summary>
    public class FeatureBubble : Grid
    {
        /// <summary>
        /// Fill for text-only bubbles and for the Android backing box; content-view bubbles pass
        /// dark grey instead.
        /// </summary>
        private static readonly Color _defaultColor = Color.FromHex("#076CDF");
        /// <summary>
        /// Width of the arrow's base along the bubble edge; the base is centred on the tip, so it
        /// reaches 7.5 to either side.
        /// </summary>
        private const double TRIANGLE_BASE = 15d;
        /// <summary>
        /// How far the arrow tip sticks out from the body; it also sizes the grid row or column
        /// kept for the arrow and is subtracted from the rectangle's height or width.
        /// </summary>
        private const double TRIANGLE_HEIGHT = 7d;

        /// <summary>
        /// Mutable because BuildBubbleWithContentView narrows it to 32. A later text-only build on
        /// the same instance restores 48.
        /// </summary>
        private double _closeAreaWidth = 48d;

        /// <summary>
        /// Created once and re-added on every text-only rebuild; its Text is set from the view
        /// model even when a content view is shown instead.
        /// </summary>
        private readonly Label _label;
        /// <summary>
        /// Shared by both build modes; its tap command stays null until OnCloseCommand is assigned.
        /// </summary>
        private readonly TapGrid _closeButton;


        public FeatureBubble()
        {
            // Hidden until the binding added at the end of the constructor supplies a value.
            IsVisible = false;
            ColumnSpacing = 0d;
            RowSpacing = 0d;
            VerticalOptions = LayoutOptions.Start;
            HorizontalOptions = LayoutOptions.Start;

            _label = CreateText();
            _closeButton = CreateButton();
            // Binds this view's visibility to an IsVisible property on the binding context, so the
            // view model shows and hides the bubble.
            SetBinding(IsVisibleProperty, new Binding(nameof(IsVisible), BindingMode.Default));
        }

        /// <summary>
        /// Write-only: hands the command straight to the close button, replacing any earlier one.
        /// </summary>
        public Command OnCloseCommand { set => _closeButton.TapCommand = value; }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            // Any other kind of context, including null, leaves the current layout as it is.
            var bindingContext = BindingContext as FeatureBubbleViewModel;
            if (bindingContext == null)
            {
                return;
            }

            // The same width and height drive both the grid's size request and the geometry built
            // below, so the shape fills the view.
            WidthRequest = bindingContext.Width;
            HeightRequest = bindingContext.Height;
            _label.Text = bindingContext.Text;

            // A non-null content view takes the label's place; otherwise the label text set just
            // above is shown.
            if (bindingContext.ContentView != null)
            {
                BuildBubbleWithContentView(bindingContext.Orientation,
                    bindingContext.Width,
                    bindingContext.Height,
                    bindingContext.Offset,
                    bindingContext.CornerRadius,
                    bindingContext.ContentView,
                    bindingContext.ArrowOffset);
            }
            else
            {
                BuildBubble(bindingContext.Orientation,
                    bindingContext.Width,
                    bindingContext.Height,
                    bindingContext.Offset,
                    bindingContext.CornerRadius,
                    bindingContext.ArrowOffset);
            }
        }

        /// <summary>
        /// Rebuilds the text-only layout. For ArrowTop with width 300, the columns are 252 and 48
        /// and the rows are 7 and the rest; the shape spans all four cells, while the label and
        /// button sit in the lower row, below the arrow.
        /// </summary>
        private void BuildBubble(
            FeatureBubbleOrientation orientation,
            double width,
            double height,
            double offset,
            double radius,
            double arrowOffset)
        {
            // Clearing first lets the same label and button instances be added back without a
            // parent already attached in this grid.
            ColumnDefinitions.Clear();
            RowDefinitions.Clear();
            Children.Clear();

            _closeAreaWidth = 48d;
            // Restores the button's centred alignment and margin, which a content-view build may
            // have changed on this shared instance.
            _closeButton.VerticalOptions = LayoutOptions.Center;
            _closeButton.Margin = new Thickness(8, 0, 16, 0);

            var bubble = CreateBubble(
                orientation, width, height, offset, radius, arrowOffset: arrowOffset);
            // The label gets all the width the close area does not use.
            var labelWidth = width - _closeAreaWidth;

            switch (orientation)
            {
                case FeatureBubbleOrientation.ArrowTop:
                default:
                    ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(labelWidth) });
                    ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(_closeAreaWidth) });
                    RowDefinitions.Add(new RowDefinition { Height = new GridLength(TRIANGLE_HEIGHT) });
                    RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
                    // On Android a plain rounded box goes under the shape, covering the body cells
                    // but not the arrow row; it is added first, so it draws beneath.
                    if (Device.RuntimePlatform == Device.Android)
                    {
                        Children.Add(CreateAndroidBackup(radius), 0, 2, 1, 2);
                    }
                    // Spans every row and column, so the arrow falls in the 7-unit row and the
                    // body fills the rest.
                    Children.Add(bubble, 0, 2, 0, 2);
                    Children.Add(_label, 0, 1, 1, 2);
                    Children.Add(_closeButton, 1, 2, 1, 2);
                    break;

                // Mirror of ArrowTop: the arrow row comes last, so content, button and backing box
                // use row 0.
                case FeatureBubbleOrientation.ArrowBottom:
                    ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(labelWidth) });
                    ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(_closeAreaWidth) });
                    RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
                    RowDefinitions.Add(new RowDefinition { Height = new GridLength(TRIANGLE_HEIGHT) });
                    if (Device.RuntimePlatform == Device.Android)
                    {
                        Children.Add(CreateAndroidBackup(radius), 0, 2, 0, 1);
                    }
                    Children.Add(bubble, 0, 2, 0, 2);
                    Children.Add(_label, 0, 1, 0, 1);
                    Children.Add(_closeButton, 1, 2, 0, 1);
                    break;

                // The arrow takes the first column, and the label column gives up 7 so the three
                // columns still add up to the width; 300 gives 7, 245 and 48.
                case FeatureBubbleOrientation.ArrowLeft:
                    ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(TRIANGLE_HEIGHT) });
                    ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(labelWidth - TRIANGLE_HEIGHT) });
                    ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(_closeAreaWidth) });
                    RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
                    if (Device.RuntimePlatform == Device.Android)
                    {
                        Children.Add(CreateAndroidBackup(radius), 1, 3, 0, 1);
                    }
                    Children.Add(bubble, 0, 3, 0, 1);
                    Children.Add(_label, 1, 2, 0, 1);
                    Children.Add(_closeButton, 2, 3, 0, 1);
                    break;
                // The arrow column comes last, and the backing box covers only columns 0 and 1.
                case FeatureBubbleOrientation.ArrowRight:
                    ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(labelWidth - TRIANGLE_HEIGHT) });
                    ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(_closeAreaWidth) });
                    ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(TRIANGLE_HEIGHT) });
                    RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
                    if (Device.RuntimePlatform == Device.Android)
                    {
                        Children.Add(CreateAndroidBackup(radius), 0, 2, 0, 1);
                    }
                    Children.Add(bubble, 0, 3, 0, 1);
                    Children.Add(_label, 0, 1, 0, 1);
                    Children.Add(_closeButton, 1, 2, 0, 1);
                    break;
            }
        }

        /// <summary>
        /// Uses the same grid scheme as BuildBubble, but puts a caller-supplied view where the
        /// label goes, with a narrower close area, a dark grey fill and no Android backing box.
        /// </summary>
        private void BuildBubbleWithContentView(
            FeatureBubbleOrientation orientation,
            double width,
            double height,
            double offset,
            double radius,
            ContentView contentView,
            double arrowOffset)
        {
            ColumnDefinitions.Clear();
            RowDefinitions.Clear();
            Children.Clear();

            // we need a tighter display area here
            _closeAreaWidth = 32d;

            var bubbleColor = ArenaColors.Get(ColorName.Grey, 900);

            var bubble = CreateBubble(
                orientation, width, height, offset, radius, bubbleColor, arrowOffset: arrowOffset);
            // Width 300 gives a content column of 268 beside the 32-wide close column.
            var labelWidth = width - _closeAreaWidth;

            switch (orientation)
            {
                case FeatureBubbleOrientation.ArrowTop:
                default:
                    ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(labelWidth) });
                    ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(_closeAreaWidth) });
                    RowDefinitions.Add(new RowDefinition { Height = new GridLength(TRIANGLE_HEIGHT) });
                    RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });

                    Children.Add(bubble, 0, 2, 0, 2);
                    Children.Add(contentView, 0, 1, 1, 2);
                    Children.Add(_closeButton, 1, 2, 1, 2);
                    break;

                case FeatureBubbleOrientation.ArrowBottom:
                    ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(labelWidth) });
                    ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(_closeAreaWidth) });
                    RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
                    RowDefinitions.Add(new RowDefinition { Height = new GridLength(TRIANGLE_HEIGHT) });

                    // we don't want the X button relatively centered vertically, need it to align top of memu option
                    _closeButton.VerticalOptions = LayoutOptions.Start;
                    _closeButton.Margin = new Thickness(0d, 16, 16, 0);

                    Children.Add(bubble, 0, 2, 0, 2);
                    Children.Add(contentView, 0, 1, 0, 1);
                    Children.Add(_closeButton, 1, 2, 0, 1);
                    break;

                case FeatureBubbleOrientation.ArrowLeft:
                    ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(TRIANGLE_HEIGHT) });
                    ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(labelWidth - TRIANGLE_HEIGHT) });
                    ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(_closeAreaWidth) });
                    RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });

                    // we don't want the X button relatively centered vertically, need it to align top of memu option
                    _closeButton.VerticalOptions = LayoutOptions.Start;

                    // Only vertical alignment changes here; the button keeps its last margin:
                    // 8,0,16,0 from creation or a text-only build, or 0,16,16,0 after an
                    // ArrowBottom content build.
                    Children.Add(bubble, 0, 3, 0, 1);
                    Children.Add(contentView, 1, 2, 0, 1);
                    Children.Add(_closeButton, 2, 3, 0, 1);
                    break;
                case FeatureBubbleOrientation.ArrowRight:
                    ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(labelWidth - TRIANGLE_HEIGHT) });
                    ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(_closeAreaWidth) });
                    ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(TRIANGLE_HEIGHT) });
                    RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });

                    // we don't want the X button relatively centered vertically, need it to align top of memu option
                    _closeButton.VerticalOptions = LayoutOptions.Start;

                    Children.Add(bubble, 0, 3, 0, 1);
                    Children.Add(contentView, 0, 1, 0, 1);
                    Children.Add(_closeButton, 1, 2, 0, 1);
                    break;
            }
        }

        /// <summary>
        /// Creates the bubble shape: a rounded rectangle with an arrow on one side.
        /// </summary>
        /// <param name="radius">radius of corners.</param>
        private static Shape CreateBubble(
            FeatureBubbleOrientation orientation,
            double width,
            double height,
            double offset,
            double radius,
            Color? backgroundColor = null,
            double arrowOffset = 0)
        {
            // x and y move the rectangle past the arrow when the arrow is on the top or left; for
            // bottom and right they stay 0.
            double x = 0d;
            double y = 0d;

            // the arrow offset is based on the offset provided plus the offset based on
            // width or height. this is used to prevent the arrow from overlapping the corners
            var totalWidthOffset = width / 2d + offset + arrowOffset;
            // Example: width 300, offset -100 and arrowOffset 10 put the horizontal tip at 150 -
            // 100 + 10 = 60.
            var totalHeightOffset = height / 2d + offset + arrowOffset;

            Point actualPoint;
            Point bottomRight, topRight;

            // Callers that pass no colour get the default blue.
            backgroundColor = backgroundColor ?? _defaultColor;

            // Points are computed from the full width and height before the arrow depth is
            // subtracted, so the tip sits on the view's outer edge.
            switch (orientation)
            {
                case FeatureBubbleOrientation.ArrowTop:
                default:
                    // ArrowTop example: with the tip at 60 and height 80, the tip is (60, 0), the
                    // base runs between (67.5, 7) and (52.5, 7), and the rectangle becomes (0, 7,
                    // 300, 73).
                    y = TRIANGLE_HEIGHT;
                    actualPoint = new Point(totalWidthOffset, 0d);
                    topRight = new Point(totalWidthOffset + TRIANGLE_BASE / 2, TRIANGLE_HEIGHT);
                    bottomRight = new Point(totalWidthOffset - TRIANGLE_BASE / 2, TRIANGLE_HEIGHT);
                    height -= TRIANGLE_HEIGHT;
                    break;
                case FeatureBubbleOrientation.ArrowBottom:
                    // The tip sits on the bottom edge; the rectangle keeps y 0 and loses the arrow
                    // depth from its height, so it ends where the base starts.
                    actualPoint = new Point(totalWidthOffset, height);
                    topRight = new Point(totalWidthOffset + TRIANGLE_BASE / 2, height - TRIANGLE_HEIGHT);
                    bottomRight = new Point(totalWidthOffset - TRIANGLE_BASE / 2, height - TRIANGLE_HEIGHT);
                    height -= TRIANGLE_HEIGHT;
                    break;
                case FeatureBubbleOrientation.ArrowLeft:
                    // Moves the rectangle right by the arrow depth; this side places the tip with
                    // the vertical offset instead of the horizontal one.
                    x = TRIANGLE_HEIGHT;
                    actualPoint = new Point(0, totalHeightOffset);
                    topRight = new Point(TRIANGLE_HEIGHT, totalHeightOffset + TRIANGLE_BASE / 2);
                    bottomRight = new Point(TRIANGLE_HEIGHT, totalHeightOffset - TRIANGLE_BASE / 2);
                    width -= TRIANGLE_HEIGHT;
                    break;
                case FeatureBubbleOrientation.ArrowRight:
                    // The tip sits on the right edge and the base 7 inside it, where the narrowed
                    // rectangle ends.
                    actualPoint = new Point(width, totalHeightOffset);
                    topRight = new Point(width - TRIANGLE_HEIGHT, totalHeightOffset + TRIANGLE_BASE / 2);
                    bottomRight = new Point(width - TRIANGLE_HEIGHT, totalHeightOffset - TRIANGLE_BASE / 2);
                    width -= TRIANGLE_HEIGHT;
                    break;
            }

            // Nonzero fill paints every point covered by the rectangle or the triangle, so the two
            // join into one filled outline.
            var geometry = new GeometryGroup()
            {
                FillRule = FillRule.Nonzero
            };

            // Both stops use the same colour, so the brush paints a uniform fill.
            GradientStopCollection gradientStops = new GradientStopCollection();
            gradientStops.Add(new GradientStop(backgroundColor.Value, 0.0f));
            gradientStops.Add(new GradientStop(backgroundColor.Value, 1));

            var gradient = new LinearGradientBrush(gradientStops, Point.Zero, new Point(1, 1));

            var roundedRectangle = new RoundRectangleGeometry
            {
                CornerRadius = new CornerRadius(radius),
                Rect = new Rect(x, y, width, height),
            };

            // A closed path runs from the tip to both base corners and back to the tip.
            var triangle = new PathGeometry();
            var pathFigure = new PathFigure
            {
                StartPoint = actualPoint
            };
            pathFigure.Segments.Add(new LineSegment(topRight));
            pathFigure.Segments.Add(new LineSegment(bottomRight));
            pathFigure.Segments.Add(new LineSegment(actualPoint));
            triangle.Figures.Add(pathFigure);

            geometry.Children.Add(roundedRectangle);
            geometry.Children.Add(triangle);

            // The transparent stroke leaves no outline around the joined shape.
            return new Path()
            {
                Stroke = Color.Transparent,
                Fill = gradient,
                Data = geometry
            };
        }

        /// <summary>
        /// Backing box in the default colour with the bubble's corner radius; only the text-only
        /// layouts add it, and only on Android.
        /// </summary>
        private static BoxView CreateAndroidBackup(double cornerRadius)
        {
            return new BoxView()
            {
                BackgroundColor = _defaultColor,
                CornerRadius = new CornerRadius(cornerRadius),
            };
        }

        /// <summary>
        /// White, wrapped 12-point text with a 16-unit left margin; the close column provides the
        /// space on the right.
        /// </summary>
        private static Label CreateText() =>
            new Label()
            {
                TextColor = Color.White,
                LineBreakMode = LineBreakMode.WordWrap,
                FontSize = 12d,
                Margin = new Thickness(16d, 0, 0, 0),
                HorizontalOptions = LayoutOptions.StartAndExpand,
                VerticalOptions = LayoutOptions.Center
            };

        /// <summary>
        /// A 24 by 24 tap target: a faint circle with an icon-font glyph centred on it,
        /// right-aligned in its column.
        /// </summary>
        private static TapGrid CreateButton() =>
            new TapGrid()
            {
                TapCommand = null,
                Children =
                {
                    new Ellipse
                    {
                        // Black at 5% alpha gives a light tint over the bubble fill.
                        Fill = Color.Black.WithAlpha(0.05),
                    },
                    new Label
                    {
                        FontFamily = "Icons",
                        FontSize = 10d,
                        Text = "\uE906",
                        TextColor = Color.White,
                        HorizontalOptions = LayoutOptions.Center,
                        VerticalOptions = LayoutOptions.Center
                    }
                },
                HorizontalOptions = LayoutOptions.End,
                VerticalOptions = LayoutOptions.Center,
                Margin = new Thickness(8, 0, 16, 0),
                WidthRequest = 24,
                HeightRequest = 24
            };
    }
}
