/*
 * Builds the front face of a flippable card as a three-row Grid. Behind everything are a rounded
 * background and a hidden coloured border. In front sits a ScrollView whose inner grid holds
 * header artwork, two text lines and templated buttons, with a fixed bottom row for a place-bet
 * button supplied from outside. Each bindable property's change handler pushes the new value into
 * the child views, so the setters can arrive in any order after construction. Passing true to the
 * bool constructor builds a skeleton of grey boxes that pulse while the card is on a page. Compact
 * mode shrinks the header row from 119 to 38 and hides the header artwork.
 */
using MagicGradients;
using MagicGradients.Builder;
using System;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using ALVITIA.Native.Arena;
using Label = ALVITIA.Native.Arena.Label;
using Button = Xamarin.Forms.Button;
using ALVITIA.Native.Accessibility;
using ALVITIA.Native.Tabs;
using ALVITIA.Native.Utilities.Features;

namespace ALVITIA.Native.Views.FlashBet
{
    public class CardFront : Grid, IFlippableCardSide, ICompactCard, IHasLoadableContent, IDisposable
    {
        private Button _infoButton;
        private Frame _eventStateFrame;
        private Image _eventStateIcon;
        private Label _actionLineLabel;
        private Label _marketQuestionLabel;
        private BoxView _background;
        private Label _marketStateLabel;
        private BoxView _marketStateTag;
        /// <summary>
        /// Sits behind _background across all three outer rows. Because _background has a margin of
        /// 2 and this view has none, raising its opacity shows a 2-unit coloured ring around the
        /// card. Its Color also feeds _marketStateTag through a binding.
        /// </summary>
        private BoxView _marketStateBorder;
        private BoxView _circleImageBorder;
        private BoxView _circleImageBackground;
        private Image _circleImage;
        /// <summary>
        /// Inner grid scrolled by _scrollView. Its rows are the header (_headerRow, 119), a 16-unit
        /// action-line row, an Auto question row and an Auto buttons row.
        /// </summary>
        private Grid _scrollingGrid;
        private ScrollView _scrollView;
        private GradientView _dropShadow;
        /// <summary>
        /// First row of _scrollingGrid. Compact mode sets or animates its height between 119 and
        /// 38, and that is what collapses the header.
        /// </summary>
        private RowDefinition _headerRow;
        private FlashBetRewardsView _rewardsView;
        /// <summary>
        /// Set once the buttons template has been inflated, so later calls of UpdateButtonsLayout
        /// return early.
        /// </summary>
        private bool _hasLoadedButtons;
        /// <summary>
        /// Non-null only in the placeholder layout. OnParentSet uses it to decide whether to run
        /// the pulsing loop. It holds the individual boxes to pulse, including the two question
        /// bars rather than their StackLayout.
        /// </summary>
        private View[] _loadingBoxes;

        public CardFront()
        {
            Init();
        }

        /// <summary>
        /// True builds only the placeholder skeleton. The two layouts share SetRowsAndColumns, but
        /// the skeleton creates none of the labels, images or buttons made in Init.
        /// </summary>
        public CardFront(bool isEmptyView)
        {
            if (isEmptyView)
            {
                InitEmptyView();
                return;
            }

            Init();
        }

        /// <summary>
        /// Creates the real content. The outer-grid children are stacked in add order after the
        /// border, background and scroll view from SetRowsAndColumns, so the shadow, tag and state
        /// label draw over the scrolled content. Everything else goes into _scrollingGrid, which is
        /// not given to _scrollView until UpdateButtonsLayout runs.
        /// </summary>
        private void Init()
        {
            SetRowsAndColumns();

            // Two-stop gradient used as a shadow strip over the bottom of the scroll area.
            // _scrollView_Scrolled drives its opacity to show that more content lies below.
            var dropShadowGradient = new GradientBuilder()
                .AddLinearGradient(g => g
                    .AddStop(Color.FromHex("#00000000"))
                    .AddStop(Color.FromHex("#41000000")))
                .ToSource();

            _actionLineLabel = new Label
            {
                Style = LabelStyles.Get(LabelStyleType.Caption, null, false, true, LabelFont.System, false),
                TextColor = ArenaColors.Get(ColorName.Grey, 400),
                Margin = new Thickness(38, 2, 38, 0),
                HorizontalTextAlignment = TextAlignment.Center,
                VerticalTextAlignment = TextAlignment.Center
            };
            Grid.SetRow(_actionLineLabel, 1);

            _marketQuestionLabel = new Label
            {
                Style = LabelStyles.Get(LabelStyleType.Header, LabelStyleSize.Large, false, false, LabelFont.System, false),
                TextColor = Color.White,
                Margin = new Thickness(38, 5, 38, 0),
                LineHeight = 1.15,
                HorizontalTextAlignment = TextAlignment.Center
            };
            Grid.SetRow(_marketQuestionLabel, 2);

            // Placed in outer row 0 with End alignment, so this 8-unit strip lies along the bottom
            // edge of the scroll area, on top of the scrolled content.
            _dropShadow = new GradientView
            {
                GradientSource = dropShadowGradient,
                HeightRequest = 8,
                Margin = new Thickness(2, 0),
                VerticalOptions = LayoutOptions.End
            };

            // The label moves between two offsets: -21 at rest and 7 when shown.
            // IsClippedToBounds, set in SetRowsAndColumns, cuts off whatever lies above the card's
            // top edge.
            _marketStateLabel = new Label
            {
                TranslationY = -21,
                Style = LabelStyles.Get(LabelStyleType.OVERLINE, null, false, true, LabelFont.System, false),
                TextColor = ArenaColors.Get(ColorName.Grey, 900),
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Start,
                Padding = new Thickness(10, 0)
            };

            // At rest the tab is 28 high and offset by -29, so it lies wholly above the top edge
            // and is clipped out of view. UpdateAvailability slides it down to 0.
            _marketStateTag = new BoxView
            {
                HeightRequest = 28,
                TranslationY = -29,
                Color = ArenaColors.Get(ColorName.Yellow, 700),
                CornerRadius = new CornerRadius(0, 0, 4, 4),
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Start
            };
            // The tab's width follows the label's measured width, including its 10-unit side
            // padding, so it fits "SUSPENDED" or "CLOSED". Its colour follows _marketStateBorder,
            // so UpdateAvailability only needs to set the border colour.
            _marketStateTag.SetBinding(WidthRequestProperty, new Binding("Width", source: _marketStateLabel));
            _marketStateTag.SetBinding(BoxView.ColorProperty, new Binding("Color", source: _marketStateBorder));

            // Added after the scroll view, so these draw on top of it. The tag comes before the
            // label so the text sits above the tab.
            Children.Add(_dropShadow);
            Children.Add(_marketStateTag);
            Children.Add(_marketStateLabel);

            _circleImage = new Image
            {
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Start,
                HeightRequest = 38,
                WidthRequest = 38,
                TranslationY = 52.5
            };

            // The three header circles are concentric. The ring (65 at offset 39), the fill (61 at
            // offset 41) and the logo (38 at offset 52.5) all centre at 71.5. That leaves a 2-unit
            // ring, (65 - 61) / 2. Each corner radius is half the size, which makes a circle.
            _circleImageBorder = new BoxView
            {
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Start,
                HeightRequest = 65,
                WidthRequest = 65,
                TranslationY = 39,
                CornerRadius = 32.5,
                Color = ArenaColors.Get(ColorName.Grey, 700)
            };

            _circleImageBackground = new BoxView
            {
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Start,
                HeightRequest = 61,
                WidthRequest = 61,
                TranslationY = 41,
                CornerRadius = 30.5,
                Color = ArenaColors.Get(ColorName.Grey, 850)
            };

            // Uses the same margin, size and corner radius as _eventStateFrame, so the two 34-unit
            // round controls mirror each other at the top right and top left. Its glyph comes from
            // the "Icons" font family.
            _infoButton = new Button
            {
                Text = "\uE902",
                FontFamily = "Icons",
                FontSize = 12,
                HorizontalOptions = LayoutOptions.End,
                VerticalOptions = LayoutOptions.Start,
                Margin = new Thickness(18, 24),
                CornerRadius = 17,
                HeightRequest = 34,
                WidthRequest = 34,
                BackgroundColor = ArenaColors.Get(ColorName.Grey, 800),
                TextColor = ArenaColors.Get(ColorName.Grey, 200)
            };
            // Gives screen readers a name, since the button shows only an icon glyph.
            AutomationProperties.SetName(_infoButton, "Information");

            // The default icon here and the frame colour below match the false branch of
            // UpdateIsRedZone, so the card looks consistent before IsRedZone is ever set.
            _eventStateIcon = new Image
            {
                Source = "FlashBet",
                Margin = 8
            };

            _eventStateFrame = new Frame
            {
                HorizontalOptions = LayoutOptions.Start,
                VerticalOptions = LayoutOptions.Start,
                Margin = new Thickness(18, 24),
                CornerRadius = 17,
                HeightRequest = 34,
                WidthRequest = 34,
                HasShadow = false,
                Padding = 0,
                BackgroundColor = Color.FromHex("#292510"),
                Content = _eventStateIcon
            };

            // Goes in outer row 1, the Auto row between the scroll area and the place-bet row. It
            // is only added when the feature check passes; otherwise that Auto row has nothing to
            // size to.
            _rewardsView = new FlashBetRewardsView
            {
                Margin = new Thickness(26, 12, 26, 0)
            };
            Grid.SetRow(_rewardsView, 1);

            // Add order sets the stacking inside the header: ring, then fill, then logo, so the
            // logo draws on top.
            _scrollingGrid.Children.Add(_circleImageBorder);
            _scrollingGrid.Children.Add(_circleImageBackground);
            _scrollingGrid.Children.Add(_circleImage);
            _scrollingGrid.Children.Add(_infoButton);
            _scrollingGrid.Children.Add(_eventStateFrame);
            _scrollingGrid.Children.Add(_actionLineLabel);
            _scrollingGrid.Children.Add(_marketQuestionLabel);

            if (FeatureManager.IsFlashBetRewardsEnabled())
            {
                Children.Add(_rewardsView);
            }

            // Size changes of either the content or the viewport also recompute the shadow,
            // because the distance left to scroll depends on both heights, not only on the scroll
            // offset.
            _scrollView.Scrolled += _scrollView_Scrolled;
            _scrollView.SizeChanged += _scrollView_SizeChanged;
            _scrollingGrid.SizeChanged += _scrollView_SizeChanged;

            // Both bindings use the card itself as source rather than BindingContext, so setting
            // TeamLogo or IsBlurbAvailable on the card reaches the children directly. The info
            // button carries the flip command from SetFlipFunction and hides when IsBlurbAvailable
            // is false.
            _circleImage.SetBinding(Image.SourceProperty, new Binding(nameof(TeamLogo), source: this));
            _infoButton.SetBinding(IsVisibleProperty, new Binding(nameof(IsBlurbAvailable), source: this));
        }

        /// <summary>
        /// Builds the skeleton on the same row structure, with grey blocks in place of the real
        /// views. A title bar goes in the 16-unit row, two question bars in the question row, a
        /// logo disc in the header, six bet-button blocks in the buttons row, and one block fills
        /// the 98-unit bottom row.
        /// </summary>
        private void InitEmptyView()
        {
            SetRowsAndColumns();

            var titleBox = new BoxView
            {
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center,
                Color = ArenaColors.Get(ColorName.Grey, 800),
                CornerRadius = 2,
                HeightRequest = 10,
                WidthRequest = 63
            };
            Grid.SetRow(titleBox, 1);

            var questionLines = new StackLayout
            {
                Spacing = 12,
                Margin = new Thickness(0, 19)
            };

            var firstQuestionLine = new BoxView
            {
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Start,
                Color = ArenaColors.Get(ColorName.Grey, 800),
                CornerRadius = 2,
                HeightRequest = 10,
                WidthRequest = 227
            };

            var secondQuestionLine = new BoxView
            {
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Start,
                Color = ArenaColors.Get(ColorName.Grey, 800),
                CornerRadius = 2,
                HeightRequest = 10,
                WidthRequest = 171
            };

            questionLines.Children.Add(firstQuestionLine);
            questionLines.Children.Add(secondQuestionLine);
            Grid.SetRow(questionLines, 2);

            // A 63-unit disc at offset 40 has its centre at 71.5, the same centre as the logo
            // circles built in Init.
            var logoCircle = new BoxView
            {
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Start,
                HeightRequest = 63,
                WidthRequest = 63,
                TranslationY = 40,
                CornerRadius = 31.5,
                Color = ArenaColors.Get(ColorName.Grey, 800)
            };

            // Column direction with wrapping lays the blocks top to bottom and starts a new column
            // when one runs out of height. Each block is 143 by 60 with a margin of 4.
            var betButtons = new FlexLayout
            {
                Padding = new Thickness(14, 20),
                Wrap = FlexWrap.Wrap,
                Direction = FlexDirection.Column,
                AlignItems = FlexAlignItems.Start,
                AlignContent = FlexAlignContent.Start
            };
            betButtons.Children.Add(CreateLoadingBetButton());
            betButtons.Children.Add(CreateLoadingBetButton());
            betButtons.Children.Add(CreateLoadingBetButton());
            betButtons.Children.Add(CreateLoadingBetButton());
            betButtons.Children.Add(CreateLoadingBetButton());
            betButtons.Children.Add(CreateLoadingBetButton());
            Grid.SetRow(betButtons, 3);

            var placeBetBox = new BoxView
            {
                CornerRadius = 4,
                Color = ArenaColors.Get(ColorName.Grey, 800),
                Margin = new Thickness(26, 24, 26, 26)
            };
            // Outer row 2 is the fixed 98-unit row that holds PlaceBetButton in the real card. The
            // vertical margins leave a block 48 high (98 - 24 - 26).
            Grid.SetRow(placeBetBox, 2);

            _loadingBoxes = new View[] { titleBox, logoCircle, firstQuestionLine, secondQuestionLine, betButtons, placeBetBox };

            _scrollingGrid.Children.Add(titleBox);
            _scrollingGrid.Children.Add(logoCircle);
            _scrollingGrid.Children.Add(questionLines);
            _scrollingGrid.Children.Add(betButtons);
            Children.Add(placeBetBox);

            // Unlike Init, the content is attached at once, since there is no buttons template to
            // wait for.
            _scrollView.Content = _scrollingGrid;
        }

        /// <summary>
        /// Each call returns a new view, because a view can have only one parent.
        /// </summary>
        private BoxView CreateLoadingBetButton()
        {
            return new BoxView
            {
                Color = ArenaColors.Get(ColorName.Grey, 800),
                HeightRequest = 60,
                WidthRequest = 143,
                Margin = 4
            };
        }

        /// <summary>
        /// Shared setup for both layouts. Outer row 0 (star) holds the scroll view and its
        /// overlays, row 1 (Auto) holds the rewards view, and row 2 (98) holds the place-bet
        /// control. Clipping keeps the market-state tag and label hidden while they sit at negative
        /// offsets.
        /// </summary>
        private void SetRowsAndColumns()
        {
            IsClippedToBounds = true;
            RowSpacing = 0;
            RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
            RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            RowDefinitions.Add(new RowDefinition { Height = 98 });

            _scrollingGrid = new Grid { RowSpacing = 0 };
            _headerRow = new RowDefinition { Height = 119 };
            _scrollingGrid.RowDefinitions.Add(_headerRow);
            _scrollingGrid.RowDefinitions.Add(new RowDefinition { Height = 16 });
            _scrollingGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            _scrollingGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

            _marketStateBorder = new BoxView
            {
                Opacity = 0,
                Color = ArenaColors.Get(ColorName.Yellow, 700),
                CornerRadius = 10
            };

            _background = new BoxView
            {
                Color = ArenaColors.Get(ColorName.Grey, 850),
                CornerRadius = 8,
                Margin = 2
            };

            // Spanning all three rows puts the card background behind the scroll area, the rewards
            // view and the bet row. The border is added first so it sits beneath the background.
            Grid.SetRowSpan(_marketStateBorder, 3);
            Grid.SetRowSpan(_background, 3);
            Children.Add(_marketStateBorder);
            Children.Add(_background);

            _scrollView = new ScrollView { Margin = new Thickness(8, 2) };
            Children.Add(_scrollView);
        }

        /// <summary>
        /// Re-runs the shadow calculation. Passing null is harmless, since _scrollView_Scrolled
        /// never reads its event args.
        /// </summary>
        private void _scrollView_SizeChanged(object sender, EventArgs e)
        {
            _scrollView_Scrolled(sender, null);
        }

        /// <summary>
        /// Shadow opacity is min(distance left to scroll, 10) / 10. Example: content 500 and
        /// viewport 400 give 100 scrollable. At ScrollY 0 the result is 10 / 10 = 1, at ScrollY 95
        /// it is 5 / 10 = 0.5, and at 100 it is 0. When the content fits, the value is zero or
        /// below.
        /// </summary>
        private void _scrollView_Scrolled(object sender, ScrolledEventArgs e)
        {
            var scrollableHeight = _scrollingGrid.Height - _scrollView.Height;
            _dropShadow.Opacity = Math.Min(scrollableHeight - _scrollView.ScrollY, 10) / 10;
        }

        /// <summary>
        /// Each call replaces the info button's command with one that awaits the supplied flip
        /// function.
        /// </summary>
        public void SetFlipFunction(Func<Task> flipFunction)
        {
            _infoButton.Command = new Command(async () => await flipFunction());
        }

        /// <summary>
        /// Compact mode collapses the header to 38 and hides the logo ring, logo, event-state frame
        /// and info button; expanded mode restores 119 and shows them. The change animates only
        /// when shouldAnimate is true, parent is known and parent is the selected item of the
        /// enclosing carousel. If no carousel is found, the null result fails == true and the
        /// instant path runs instead.
        /// </summary>
        public void SetIsCompact(CardView parent, bool isCompact, bool shouldAnimate)
        {
            if (isCompact)
            {
                if (shouldAnimate && parent != null
                    && VisualTreeHelper.GetParent<CustomCarouselView<CoordinatedTabViewModel>>(parent)?.IsItemSelected(parent) == true)
                {
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        // Tweens the header height from its current value to 38 over 1000 ms, in
                        // 16 ms steps. The top corner radius is (height - 38) / 8.1: at 119 that
                        // is 81 / 8.1 = 10, matching the expanded radius, and at 38 it is 0,
                        // matching the instant compact path. The bottom corners stay at 10.
                        var animation = new Animation(height =>
                        {
                            var offset = height - 38;
                            var cornerRadius = new CornerRadius(offset / 8.1, offset / 8.1, 10, 10);
                            _headerRow.Height = height;
                            _background.CornerRadius = cornerRadius;
                            _marketStateBorder.CornerRadius = cornerRadius;
                        }, _headerRow.Height.Value, 38, Easing.CubicInOut);
                        animation.Commit(this, "ShowLiveViz", 16, 1000, Easing.CubicInOut);

                        // The header items fade out while the card scrolls back to the top, both
                        // running alongside the height tween.
                        await Task.WhenAll(
                            _circleImage.FadeTo(0, 300, Easing.CubicInOut),
                            _circleImageBorder.FadeTo(0, 300, Easing.CubicInOut),
                            _eventStateFrame.FadeTo(0, 300, Easing.CubicInOut),
                            _infoButton.FadeTo(0, 300, Easing.CubicInOut),
                            _scrollView.ScrollToAsync(0, 0, true));
                    });
                    return;
                }

                // Sets the end state of the animated branch directly. The scroll reset is posted
                // to the main thread without animation.
                _headerRow.Height = 38;
                _marketStateBorder.CornerRadius = _background.CornerRadius = new CornerRadius(0, 0, 10, 10);
                _infoButton.Opacity = _eventStateFrame.Opacity = _circleImageBorder.Opacity = _circleImage.Opacity = 0;
                Device.BeginInvokeOnMainThread(async () =>
                {
                    await _scrollView.ScrollToAsync(0, 0, false);
                });
                return;
            }

            if (shouldAnimate && parent != null
                && VisualTreeHelper.GetParent<CustomCarouselView<CoordinatedTabViewModel>>(parent)?.IsItemSelected(parent) == true)
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    // Same tween in reverse, from the current height up to 119. It is committed
                    // under the same animation name on this view.
                    var animation = new Animation(height =>
                    {
                        var offset = height - 38;
                        var cornerRadius = new CornerRadius(offset / 8.1, offset / 8.1, 10, 10);
                        _background.CornerRadius = cornerRadius;
                        _marketStateBorder.CornerRadius = cornerRadius;
                        _headerRow.Height = height;
                    }, _headerRow.Height.Value, 119, Easing.CubicInOut);
                    animation.Commit(this, "ShowLiveViz", 16, 1000, Easing.CubicInOut);

                    // Waits 400 ms into the 1000 ms tween before fading the header items in, so
                    // they appear once the header has partly grown. The scroll to the top runs
                    // only after the fades finish.
                    await Task.Delay(400);
                    await Task.WhenAll(
                        _circleImage.FadeTo(1, 300, Easing.CubicInOut),
                        _circleImageBorder.FadeTo(1, 300, Easing.CubicInOut),
                        _eventStateFrame.FadeTo(1, 300, Easing.CubicInOut),
                        _infoButton.FadeTo(1, 300, Easing.CubicInOut));
                    await _scrollView.ScrollToAsync(0, 0, true);
                });
                return;
            }

            // Instant expanded state. A radius of 10 on every corner equals where the animated
            // top-corner formula ends at 119.
            _headerRow.Height = 119;
            _marketStateBorder.CornerRadius = _background.CornerRadius = new CornerRadius(10);
            _infoButton.Opacity = _eventStateFrame.Opacity = _circleImageBorder.Opacity = _circleImage.Opacity = 1;
            Device.BeginInvokeOnMainThread(async () =>
            {
                await _scrollView.ScrollToAsync(0, 0, false);
            });
        }

        /// <summary>
        /// Read only by UpdateAvailability to choose between animated and instant state changes.
        /// SetIsCompact takes its own flag instead.
        /// </summary>
        public static readonly BindableProperty ShouldAnimateProperty = BindableProperty.Create(nameof(ShouldAnimate), typeof(bool), typeof(EventCardView));

        public bool ShouldAnimate
        {
            get { return (bool)GetValue(ShouldAnimateProperty); }
            set { SetValue(ShouldAnimateProperty, value); }
        }

        /// <summary>
        /// Changes to IsSuspended and IsClosed both route to UpdateAvailability, so the two flags
        /// are always evaluated together.
        /// </summary>
        public static readonly BindableProperty IsSuspendedProperty = BindableProperty.Create(nameof(IsSuspended), typeof(bool), typeof(CardFront), propertyChanged: HandleIsSuspendedPropertyChanged);

        private static void HandleIsSuspendedPropertyChanged(BindableObject bindable, object oldValue, object newValue) => (bindable as CardFront).UpdateAvailability();

        public bool IsSuspended
        {
            get { return (bool)GetValue(IsSuspendedProperty); }
            set { SetValue(IsSuspendedProperty, value); }
        }

        public static readonly BindableProperty IsBlurbAvailableProperty = BindableProperty.Create(nameof(IsBlurbAvailable), typeof(bool), typeof(CardFront));

        public bool IsBlurbAvailable
        {
            get { return (bool)GetValue(IsBlurbAvailableProperty); }
            set { SetValue(IsBlurbAvailableProperty, value); }
        }

        public static readonly BindableProperty IsClosedProperty = BindableProperty.Create(nameof(IsClosed), typeof(bool), typeof(CardFront), propertyChanged: HandleIsClosedPropertyChanged);
        private static void HandleIsClosedPropertyChanged(BindableObject bindable, object oldValue, object newValue) => (bindable as CardFront).UpdateAvailability();

        public bool IsClosed
        {
            get { return (bool)GetValue(IsClosedProperty); }
            set { SetValue(IsClosedProperty, value); }
        }

        /// <summary>
        /// The offer is available only when the market is neither suspended nor closed. Closed
        /// wins: if both flags are true, the ring turns red and reads "CLOSED". Showing a state
        /// fades the ring in and slides the tab to 0 and the label to 7. Clearing it returns them
        /// to -29 and -21 with the ring at opacity 0. This runs on every change, even when the
        /// visible state stays the same.
        /// </summary>
        private void UpdateAvailability()
        {
            if (PlaceBetButton != null)
            {
                PlaceBetButton.IsOfferAvailable = !IsSuspended && !IsClosed;
            }

            if (IsSuspended || IsClosed)
            {
                if (IsClosed)
                {
                    _marketStateBorder.Color = ArenaColors.Get(ColorName.Red, 400);
                    _marketStateLabel.Text = "CLOSED";
                }
                else
                {
                    _marketStateBorder.Color = ArenaColors.Get(ColorName.Yellow, 700);
                    _marketStateLabel.Text = "SUSPENDED";
                }

                if (ShouldAnimate)
                {
                    // The three 300 ms animations start together and are awaited as a group, so
                    // ring, tab and label move in step.
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        var borderTask = _marketStateBorder.FadeTo(1, 300, Easing.CubicInOut);
                        var offerTask = _marketStateTag.TranslateTo(0, 0, 300, Easing.CubicInOut);
                        var labelTask = _marketStateLabel.TranslateTo(0, 7, 300, Easing.CubicInOut);
                        await Task.WhenAll(borderTask, labelTask, offerTask);
                    });
                }
                else
                {
                    _marketStateBorder.Opacity = 1;
                    _marketStateTag.TranslationY = 0;
                    _marketStateLabel.TranslationY = 7;
                }
            }
            else
            {
                if (ShouldAnimate)
                {
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        var borderTask = _marketStateBorder.FadeTo(0, 300, Easing.CubicInOut);
                        var offerTask = _marketStateTag.TranslateTo(0, -29, 300, Easing.CubicInOut);
                        var labelTask = _marketStateLabel.TranslateTo(0, -21, 300, Easing.CubicInOut);
                        await Task.WhenAll(borderTask, labelTask, offerTask);
                    });
                }
                else
                {
                    _marketStateBorder.Opacity = 0;
                    _marketStateTag.TranslationY = -29;
                    _marketStateLabel.TranslationY = -21;
                }
            }
        }

        /// <summary>
        /// A OneTime binding; the change handler inserts the supplied button into the card.
        /// </summary>
        public static readonly BindableProperty PlaceBetButtonProperty = BindableProperty.Create(nameof(PlaceBetButton), typeof(PlaceBetButton), typeof(CardFront), defaultBindingMode: BindingMode.OneTime, propertyChanged: HandlePlaceBetButtonPropertyChanged);

        private static void HandlePlaceBetButtonPropertyChanged(BindableObject bindable, object oldValue, object newValue) => (bindable as CardFront).UpdatePlaceBetButton();

        public PlaceBetButton PlaceBetButton
        {
            get { return (PlaceBetButton)GetValue(PlaceBetButtonProperty); }
            set { SetValue(PlaceBetButtonProperty, value); }
        }

        /// <summary>
        /// Applies the current suspended and closed flags before adding the button, since those
        /// flags may have been set first. The button then appears already in the right state. It
        /// goes in the fixed 98-unit outer row.
        /// </summary>
        private void UpdatePlaceBetButton()
        {
            if (PlaceBetButton == null)
            {
                return;
            }

            UpdateAvailability();

            Grid.SetRow(PlaceBetButton, 2);
            Children.Add(PlaceBetButton);
        }

        /// <summary>
        /// Consumed only through the binding to _circleImage.Source set up in Init.
        /// </summary>
        public static readonly BindableProperty TeamLogoProperty = BindableProperty.Create(nameof(TeamLogo), typeof(string), typeof(CardFront));

        public string TeamLogo
        {
            get { return (string)GetValue(TeamLogoProperty); }
            set { SetValue(TeamLogoProperty, value); }
        }

        /// <summary>
        /// A template inflated at most once, by UpdateButtonsLayout.
        /// </summary>
        public static readonly BindableProperty ButtonsLayoutProperty = BindableProperty.Create(nameof(ButtonsLayout), typeof(DataTemplate), typeof(CardFront), defaultBindingMode: BindingMode.OneTime, propertyChanged: HandleButtonsLayoutPropertyChanged);

        private static void HandleButtonsLayoutPropertyChanged(BindableObject bindable, object oldValue, object newValue) => (bindable as CardFront).UpdateButtonsLayout();

        public DataTemplate ButtonsLayout
        {
            get { return (DataTemplate)GetValue(ButtonsLayoutProperty); }
            set { SetValue(ButtonsLayoutProperty, value); }
        }

        /// <summary>
        /// Does nothing without a template or after the first load. Whichever comes first with a
        /// template set, the property change or LoadContent, does the work. The inflated root goes
        /// in the buttons row, and _scrollingGrid then becomes the scroll view's content.
        /// </summary>
        private void UpdateButtonsLayout(bool shouldFade = false)
        {
            if (ButtonsLayout == null || _hasLoadedButtons)
            {
                return;
            }

            _hasLoadedButtons = true;

            var buttonsLayout = ButtonsLayout.CreateContent() as Layout;
            Grid.SetRow(buttonsLayout, 3);
            _scrollingGrid.Children.Add(buttonsLayout);

            if (shouldFade)
            {
                // Opacity is zeroed before the grid is attached, so it never flashes at full
                // opacity before the 300 ms fade-in.
                Device.BeginInvokeOnMainThread(async () =>
                {
                    _scrollingGrid.Opacity = 0;
                    _scrollView.Content = _scrollingGrid;
                    await _scrollingGrid.FadeTo(1, 300, Easing.CubicInOut);
                });
            }
            else
            {
                _scrollView.Content = _scrollingGrid;
            }
        }

        /// <summary>
        /// Only the skeleton (non-null _loadingBoxes) pulses, and only once it has a parent. After
        /// 300 ms it repeats cycles while an ancestor Page exists. In each cycle every box fades to
        /// 0.2 over 1000 ms and back to 1 over 500 ms. WhenAll keeps the boxes in step, and the
        /// Page check runs only between the 1500 ms cycles.
        /// </summary>
        protected override void OnParentSet()
        {
            base.OnParentSet();

            if (Parent != null && _loadingBoxes != null)
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    await Task.Delay(300);
                    while (this.GetParent<Page>() != null)
                    {
                        await Task.WhenAll(_loadingBoxes.Select(box => Device.InvokeOnMainThreadAsync(async () =>
                        {
                            await box.FadeTo(0.2, 1000, Easing.CubicInOut);
                            await box.FadeTo(1, 500, Easing.CubicInOut);
                        })).ToArray());
                    }
                });
            }
        }

        /// <summary>
        /// Each change is copied into _marketQuestionLabel by UpdateMarketQuestion.
        /// </summary>
        public static readonly BindableProperty MarketQuestionProperty = BindableProperty.Create(nameof(MarketQuestion), typeof(string), typeof(CardFront), propertyChanged: HandleMarketQuestionPropertyChanged);

        private static void HandleMarketQuestionPropertyChanged(BindableObject bindable, object oldValue, object newValue) => (bindable as CardFront).UpdateMarketQuestion();

        public string MarketQuestion
        {
            get { return (string)GetValue(MarketQuestionProperty); }
            set { SetValue(MarketQuestionProperty, value); }
        }

        private void UpdateMarketQuestion()
        {
            _marketQuestionLabel.Text = MarketQuestion;
        }

        /// <summary>
        /// Each change is copied into _actionLineLabel by UpdateActionLine.
        /// </summary>
        public static readonly BindableProperty ActionLineProperty = BindableProperty.Create(nameof(ActionLine), typeof(string), typeof(CardFront), propertyChanged: HandleActionLinePropertyChanged);

        private static void HandleActionLinePropertyChanged(BindableObject bindable, object oldValue, object newValue) => (bindable as CardFront).UpdateActionLine();

        public string ActionLine
        {
            get { return (string)GetValue(ActionLineProperty); }
            set { SetValue(ActionLineProperty, value); }
        }

        private void UpdateActionLine()
        {
            _actionLineLabel.Text = ActionLine;
        }

        public static readonly BindableProperty IsRedZoneProperty = BindableProperty.Create(nameof(IsRedZone), typeof(bool), typeof(CardFront), propertyChanged: HandleIsRedZonePropertyChanged);

        private static void HandleIsRedZonePropertyChanged(BindableObject bindable, object oldValue, object newValue) => (bindable as CardFront).UpdateIsRedZone();

        public bool IsRedZone
        {
            get { return (bool)GetValue(IsRedZoneProperty); }
            set { SetValue(IsRedZoneProperty, value); }
        }

        /// <summary>
        /// Switches the event-state icon source, its inner margin (10 versus 8) and the frame
        /// background. The false branch restores the values Init starts with.
        /// </summary>
        private void UpdateIsRedZone()
        {
            if (IsRedZone)
            {
                _eventStateIcon.Margin = new Thickness(10);
                _eventStateIcon.Source = "RedZone";
                _eventStateFrame.BackgroundColor = Color.FromHex("#271518");
            }
            else
            {
                _eventStateIcon.Margin = new Thickness(8);
                _eventStateIcon.Source = "FlashBet";
                _eventStateFrame.BackgroundColor = Color.FromHex("#292510");
            }
        }

        public static readonly BindableProperty IsPlacingBetProperty = BindableProperty.Create(nameof(IsPlacingBet), typeof(bool), typeof(CardFront), propertyChanged: HandleIsPlacingBetPropertyChanged);

        private static void HandleIsPlacingBetPropertyChanged(BindableObject bindable, object oldValue, object newValue) => (bindable as CardFront).UpdateIsPlacingBet();

        public bool IsPlacingBet
        {
            get { return (bool)GetValue(IsPlacingBetProperty); }
            set { SetValue(IsPlacingBetProperty, value); }
        }

        /// <summary>
        /// True adds a new overlay across all three rows, starts its loading indicator at opacity 0
        /// and fades it in over 300 ms. False takes the first overlay found in Children, fades it
        /// out, stops loading and only then removes it, so it stays visible while fading.
        /// </summary>
        private void UpdateIsPlacingBet()
        {
            if (IsPlacingBet)
            {
                var betProcessingView = new BetProcessingView
                {
                    Opacity = 0
                };

                Grid.SetRowSpan(betProcessingView, 3);
                betProcessingView.LoadingView.IsLoading = true;

                Children.Add(betProcessingView);

                Device.BeginInvokeOnMainThread(async () =>
                {
                    await betProcessingView.FadeTo(1, 300, Easing.CubicInOut);
                });
            }
            else
            {
                var betProcessingView = Children.FirstOrDefault(child => child is BetProcessingView) as BetProcessingView;
                Device.BeginInvokeOnMainThread(async () =>
                {
                    await betProcessingView.FadeTo(0, 300, Easing.CubicInOut);
                    betProcessingView.LoadingView.IsLoading = false;
                    Children.Remove(betProcessingView);
                });
            }
        }

        /// <summary>
        /// The front side has nothing to do after a flip and returns a completed task.
        /// </summary>
        public async Task OnFlippedTo()
        {
            await Task.CompletedTask;
        }

        /// <summary>
        /// Static, so it is shared by every card, and each call to SetAutomationIdsForTesting gets
        /// a distinct suffix.
        /// </summary>
        private static int _automationIdCount = 1;

        /// <summary>
        /// Detaches the handlers attached in Init. In the skeleton they were never attached, and
        /// removing an unattached handler does nothing.
        /// </summary>
        public void Dispose()
        {
            _scrollingGrid.SizeChanged -= _scrollView_SizeChanged;
            _scrollView.SizeChanged -= _scrollView_SizeChanged;
            _scrollView.Scrolled -= _scrollView_Scrolled;
        }

        /// <summary>
        /// Loads the buttons template with the fade-in variant.
        /// </summary>
        public void LoadContent()
        {
            UpdateButtonsLayout(true);
        }

        /// <summary>
        /// Stamps the current counter into six ids, then increments it. For example, the first call
        /// uses suffix 1 and the next card gets 2.
        /// </summary>
        private void SetAutomationIdsForTesting()
        {
            _infoButton.AutomationId = $"button-card_front-info_button-{_automationIdCount}";
            _eventStateIcon.AutomationId = $"image-card_front-event_state_icon-{_automationIdCount}";
            _actionLineLabel.AutomationId = $"label-card_front-action_line_label-{_automationIdCount}";
            _marketQuestionLabel.AutomationId = $"label-card_front-market_question_label-{_automationIdCount}";
            _marketStateLabel.AutomationId = $"label-card_front-market_state_label-{_automationIdCount}";
            _circleImage.AutomationId = $"image-card_front-circle_image-{_automationIdCount}";

            _automationIdCount++;
        }
    }
}
