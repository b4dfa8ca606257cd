/*
 * Builds a fixed 256 × 136 card front. The left column holds a state badge, a title, promo text
 * and a dark pill showing a selection and odds. The right column stacks two layers: side A with an
 * image and a bet button, and side B with current and next numbers, a strikethrough and a counter
 * bar. Callers pass strings through the Set methods, and constructor bindings then derive
 * visibility and widths from label text and measured sizes. SetCardState picks the layout per
 * state and starts or stops a main-thread loop that swaps the two right-side layers under a
 * growing top progress bar. StartAnimation, StopAnimation and ShowSideWaitShowOtherSide share
 * _isAnimationRunning and _animationGeneration, so an older loop exits once a newer one starts.
 */
using System;
using System.Threading.Tasks;
using ALVITIA.Native.Accessibility;
using ALVITIA.Native.Arena;
using Label = ALVITIA.Native.Arena.Label;
using Button = Xamarin.Forms.Button;
using Xamarin.Forms;

namespace ALVITIA.Native.Views
{
    /// <summary>
    /// Besides being tapped as a whole, the card forwards its bet button to the grid's TapCommand.
    /// As an IFlippableCardSide it takes its flip action through SetFlipFunction.
    /// </summary>
    public class CrowdSourcedCardViewFront : TapGrid, IFlippableCardSide
    {
        private readonly BoxView _backgroundBoxView;
        private readonly BoxView _rightSideBackgroundBoxView;
        private readonly BoxView _leftSideButtonBoxView;

        private readonly BoxView _counterBackgroundBoxView;
        private readonly BoxView _counterProgressBoxView;
        private readonly BoxView _topProgressBoxView;

        private readonly BoxView _strikethroughBoxView;

        private readonly BoxView _liveStateBoxView;
        private readonly Image _rightSideImage;
        private readonly Label _stateLabel;
        private readonly Label _titleLabel;
        private readonly Label _promoTextLabel;
        private readonly Label _oddsLabel;
        private readonly Label _selectionLabel;
        private readonly Label _rightSideBottomLabel;

        private readonly Label _rightSideCurrentTopLabel;
        private readonly Label _rightSideCurrentBottomLabel;
        private readonly Label _rightSideNextTopLabel;
        private readonly Label _rightSideNextBottomLabel;

        private readonly Grid _sideAGrid;
        private readonly Grid _sideBGrid;

        private readonly Button _infoButton;
        private readonly PromoButton _betNowButton;

        private readonly Image _confettiImage;

        /// <summary>
        /// Set by StartAnimation and cleared by StopAnimation; the loop and each side cycle check
        /// it before doing more work.
        /// </summary>
        private bool _isAnimationRunning;
        /// <summary>
        /// Incremented on every real start, so a loop that captured an older value can tell it has
        /// been superseded and stop without touching the newer loop's animations.
        /// </summary>
        private int _animationGeneration;

        /// <summary>
        /// Share of the card width given to the left column: 256 × 0.53125 = 136 points, leaving
        /// 120 for the right column (0.46875). SetCounterNumbers and the selection-width binding
        /// reuse this value, so it must stay in step with the column definitions.
        /// </summary>
        private readonly double FirstColumnWidthPercentage = 0.53125;
        private readonly double SidePadding = 16;

        public CrowdSourcedCardViewFront()
        {
            // The width and height are read back as WidthRequest in later arithmetic, so those
            // calculations assume these exact requested sizes rather than the laid-out size.
            HeightRequest = 136;
            WidthRequest = 256;

            _backgroundBoxView = new BoxView
            {
                CornerRadius = 4
            };

            ColumnSpacing = 0;
            RowSpacing = 0;

            // Extra indent for text that sits inside the dark selection pill, on top of the side
            // padding.
            const int textMarginSideAdjustment = 8;

            // Starts collapsed to zero width with its anchor on the left edge, so ScaleXTo in the
            // side cycle grows it from left to right.
            _topProgressBoxView = new BoxView
            {
                Color = ArenaColors.Get(ColorName.Yellow, 400),
                HeightRequest = 2,
                VerticalOptions = LayoutOptions.Start,
                ScaleX = 0,
                AnchorX = 0,
            };

            // Outlined 14-point frame in the same top-right corner as _infoButton. The 38-point
            // button minus 12 points of padding on each side leaves a 14-point glyph area, which
            // lines up over this frame.
            var addButton = new Frame
            {
                BackgroundColor = Color.Transparent,
                BorderColor = Color.White,
                HorizontalOptions = LayoutOptions.End,
                VerticalOptions = LayoutOptions.Start,
                HasShadow = false,
                Padding = 0,
                CornerRadius = 7,
                HeightRequest = 14,
                WidthRequest = 14,
                Margin = new Thickness(0, 12, 12, 0)
            };

            // No command is set here; SetFlipFunction supplies one later.
            _infoButton = new Button
            {
                FontFamily = "Icons",
                Text = "\ue902",
                HeightRequest = 38,
                WidthRequest = 38,
                Padding = 12,
                HorizontalOptions = LayoutOptions.End,
                VerticalOptions = LayoutOptions.Start,
                FontSize = 7,
                FontAttributes = FontAttributes.Bold,
                BackgroundColor = Color.Transparent,
                TextColor = Color.White,
            };

            _rightSideImage = new Image
            {
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Center,
                WidthRequest = 64,
                HeightRequest = 64,
                Margin = new Thickness(28, 16, 28, 48)
            };

            // White pill drawn behind the state text; only the Live branch of SetStateLabel shows
            // it.
            _liveStateBoxView = new BoxView
            {
                Color = Color.White,
                CornerRadius = 1.57,
                HeightRequest = 11,
                WidthRequest = 20,
                HorizontalOptions = LayoutOptions.Start,
                VerticalOptions = LayoutOptions.Start,
                IsVisible = false,
                Margin = new Thickness(SidePadding, SidePadding, SidePadding, 0)
            };

            _stateLabel = new Label
            {
                FontFamily = "SairaCondensed600",
                Style = LabelStyles.Get(LabelStyleType.Caption, null, false, true, LabelFont.System, false),
                LineHeight = -1,
                TextColor = Color.White,
                VerticalOptions = LayoutOptions.Start,
                LineBreakMode = LineBreakMode.TailTruncation,
                Opacity = 0.8,
                Margin = new Thickness(SidePadding, SidePadding - 2, SidePadding, 0)
            };

            // Holds at most two lines. The line height differs per platform, and the promo label
            // below follows this label's measured height.
            _titleLabel = new Label
            {
                FontFamily = "SairaCondensed800",
                Style = LabelStyles.Get(LabelStyleType.Header, LabelStyleSize.Small, false, false, LabelFont.System, false),
                MaxLines = 2,
                LineHeight = Device.RuntimePlatform == "iOS" ? 0.8 : 0.67,
                LineBreakMode = LineBreakMode.TailTruncation,
                TextColor = Color.White,
                VerticalOptions = LayoutOptions.Start,
                Margin = new Thickness(SidePadding, SidePadding, SidePadding, 0)
            };

            // Holds up to three lines. The binding that follows the constructor setup moves it
            // down by the title's height, so it always starts just under the title whatever its
            // line count.
            _promoTextLabel = new Label
            {
                FontFamily = "SairaCondensed600",
                Style = LabelStyles.Get(LabelStyleType.Caption, null, false, false, LabelFont.System, false),
                LineHeight = Device.RuntimePlatform == "iOS" ? 0.8 : 0.67,
                MaxLines = 3,
                TextColor = Color.White,
                VerticalOptions = LayoutOptions.Start,
                LineBreakMode = LineBreakMode.TailTruncation,
                Opacity = 0.8,
                Margin = new Thickness(SidePadding, SidePadding, SidePadding, 0)
            };

            _rightSideBottomLabel = new Label
            {
                FontFamily = "SairaCondensed600",
                Style = LabelStyles.Get(LabelStyleType.Caption, null, false, true, LabelFont.System, false),
                LineHeight = -1,
                TextColor = Color.White,
                VerticalOptions = LayoutOptions.End,
                HorizontalOptions = LayoutOptions.Center,
                LineBreakMode = LineBreakMode.TailTruncation,
                Margin = new Thickness(8, 0, 8, 24)
            };

            // Right-aligned inside the pill, with a right padding of 24 (16 + 8). SetLeftButton
            // switches the left padding between 4 and 0 depending on whether a selection text is
            // shown beside the odds.
            _oddsLabel = new Label
            {
                FontFamily = "SairaCondensed700",
                Style = LabelStyles.Get(LabelStyleType.Body, LabelStyleSize.Medium, false, true, LabelFont.System, false),
                LineHeight = -1,
                Padding = new Thickness(4, 0, SidePadding + textMarginSideAdjustment, 0),
                HorizontalOptions = LayoutOptions.End,
                LineBreakMode = LineBreakMode.TailTruncation,
                TextColor = ArenaColors.Get(ColorName.Grey, 400),
                VerticalOptions = LayoutOptions.End,
                Margin = new Thickness(SidePadding + textMarginSideAdjustment, 0, 0, SidePadding + 4)
            };

            _selectionLabel = new Label
            {
                FontFamily = "SairaCondensed700",
                Style = LabelStyles.Get(LabelStyleType.Body, LabelStyleSize.Medium, false, true, LabelFont.System, false),
                LineHeight = -1,
                HorizontalOptions = LayoutOptions.Start,
                LineBreakMode = LineBreakMode.TailTruncation,
                TextColor = Color.White,
                VerticalOptions = LayoutOptions.End,
                Margin = new Thickness(SidePadding + textMarginSideAdjustment, 0, SidePadding + textMarginSideAdjustment, SidePadding + 4)
            };

            // Dark pill behind the selection and odds; a binding hides it while the selection
            // label has no text.
            _leftSideButtonBoxView = new BoxView
            {
                HeightRequest = 31,
                VerticalOptions = LayoutOptions.End,
                Margin = new Thickness(SidePadding, 0, SidePadding, SidePadding - 2),
                Color = Color.Black,
                Opacity = 0.6,
                CornerRadius = 4
            };

            // Static track for the counter; _counterProgressBoxView draws the filled part over it
            // using the same margins.
            _counterBackgroundBoxView = new BoxView
            {
                Color = Color.White,
                HeightRequest = 4,
                CornerRadius = 2,
                Opacity = 0.2,
                Margin = new Thickness(16, 0, 16, 16),
                VerticalOptions = LayoutOptions.End
            };

            // Starts at zero width; SetCounterNumbers sets or animates its WidthRequest to the
            // progress fraction of the track.
            _counterProgressBoxView = new BoxView
            {
                Color = ArenaColors.Get(ColorName.Yellow, 400),
                HeightRequest = 4,
                CornerRadius = 2,
                AnchorX = 0,
                WidthRequest = 0,
                Margin = new Thickness(16, 0, 16, 16),
                VerticalOptions = LayoutOptions.End,
                HorizontalOptions = LayoutOptions.Start
            };

            _betNowButton = new PromoButton
            {
                Text = "Bet Now",

                ButtonWidth = ButtonWidthEnum.Auto,
                ButtonSize = ButtonSizeEnum.XS,
                Command = new Command(() =>
                {
                    // Runs the grid's TapCommand with this view as the parameter, so the button
                    // does the same as tapping the card.
                    TapCommand.Execute(this);
                }),
                VerticalOptions = LayoutOptions.End,
                HorizontalOptions = LayoutOptions.Center,
                Margin = new Thickness(16)
            };

            // Shown only when the card is not bettable (see SetIsBettable); it is offset 40 points
            // down to sit over the current number.
            _strikethroughBoxView = new BoxView
            {
                VerticalOptions = LayoutOptions.Start,
                HorizontalOptions = LayoutOptions.Center,
                TranslationY = 40,
                HeightRequest = 2,
                Color = ArenaColors.Get(ColorName.Grey, 300),
                IsVisible = false
            };

            // Only the Finished state shows it, through SetIsBettable.
            _confettiImage = new Image
            {
                Source = "confetti",
                VerticalOptions = LayoutOptions.Start,
                IsVisible = false
            };

            // Right
            _rightSideCurrentBottomLabel = CreateRightSideNumberLabel();
            // The strike's width follows the current number's measured width via
            // DiagonalConverter. Its rotation follows the strike's own width, so a change in the
            // number updates both in turn.
            _strikethroughBoxView.SetBinding(WidthRequestProperty, new Binding("Width", converter: new DiagonalConverter(), converterParameter: 25.33, source: _rightSideCurrentBottomLabel));
            _strikethroughBoxView.SetBinding(RotationProperty, new Binding("Width", converter: new DiagonalRotationConverter(), converterParameter: 25.33, source: _strikethroughBoxView));
            // Vertical stack in side B: the CURRENT caption at top 16, this number at 28, the NEXT
            // caption at 16 + 12 + 16 + 8 = 52, and the next number at 16 + 24 + 16 + 8 = 64.
            _rightSideCurrentBottomLabel.Margin = new Thickness(24, SidePadding + 12, 24, 0);

            _rightSideNextBottomLabel = CreateRightSideNumberLabel();
            _rightSideNextBottomLabel.Margin = new Thickness(24, SidePadding + 24 + 16 + 8, 24, 0);

            _rightSideCurrentTopLabel = CreateRightSideTextLabel();
            _rightSideCurrentTopLabel.Margin = new Thickness(24, SidePadding, 24, 0);
            _rightSideCurrentTopLabel.Text = "CURRENT";

            _rightSideNextTopLabel = CreateRightSideTextLabel();
            _rightSideNextTopLabel.Text = "NEXT";
            _rightSideNextTopLabel.Margin = new Thickness(24, SidePadding + 12 + 16 + 8, 24, 0);

            // TranslationY tracks the title's laid-out height, which is why SetIsBettable shifts
            // this label through Margin instead of TranslationY.
            _promoTextLabel.SetBinding(TranslationYProperty, new Binding("Height", source: _titleLabel));

            // The captions, the pill and the counter text appear only while their source label has
            // text, so clearing a number or a selection also hides what belongs to it.
            _rightSideCurrentTopLabel.SetBinding(IsVisibleProperty, new Binding("Text", converter: new IsTextPresentConverter(), source: _rightSideCurrentBottomLabel));
            _rightSideNextTopLabel.SetBinding(IsVisibleProperty, new Binding("Text", converter: new IsTextPresentConverter(), source: _rightSideNextBottomLabel));
            _leftSideButtonBoxView.SetBinding(IsVisibleProperty, new Binding("Text", converter: new IsTextPresentConverter(), source: _selectionLabel));
            _rightSideBottomLabel.SetBinding(IsVisibleProperty, new Binding("Text", converter: new IsTextPresentConverter(), source: _rightSideBottomLabel));
            // The selection width request follows the odds label's measured width through
            // NegativeDoubleConverter. Its parameter is 256 × 0.53125 − 24 = 112, the left column
            // less the pill's left indent. It is computed once here, from the WidthRequest set
            // above.
            _selectionLabel.SetBinding(WidthRequestProperty, new Binding("Width", converter: new NegativeDoubleConverter(), source: _oddsLabel, converterParameter: (WidthRequest * FirstColumnWidthPercentage) - (SidePadding + textMarginSideAdjustment)));

            // Star widths in a 0.53125 : 0.46875 ratio, which add up to 1.
            ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(FirstColumnWidthPercentage, GridUnitType.Star) });
            ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(0.46875, GridUnitType.Star) });

            // The background spans both columns; later children default to column 0 unless a
            // column is given.
            SetColumnSpan(_backgroundBoxView, 2);
            SetShouldFade(_backgroundBoxView, false);
            SetShouldFade(_titleLabel, false);
            SetShouldFade(_promoTextLabel, false);
            SetShouldFade(_leftSideButtonBoxView, false);

            // Children added later are drawn above earlier ones, so the background must come
            // first.
            Children.Add(_backgroundBoxView);
            Children.Add(_liveStateBoxView);
            Children.Add(_stateLabel);
            Children.Add(_titleLabel);
            Children.Add(_promoTextLabel);
            Children.Add(_leftSideButtonBoxView);
            Children.Add(_selectionLabel);
            Children.Add(_oddsLabel);

            // Only the top-right and bottom-right corners are rounded, matching the card's outer
            // corners on that side.
            _rightSideBackgroundBoxView = new BoxView
            {
                CornerRadius = new CornerRadius(0, 4, 0, 4),
                Color = ArenaColors.Get(ColorName.Green, opacity: 0.3f)
            };
            SetShouldFade(_rightSideBackgroundBoxView, false);

            Children.Add(_rightSideBackgroundBoxView, 1, 0);

            // Side A, with the image and bet button, starts fully visible.
            _sideAGrid = new Grid();

            _sideAGrid.Children.Add(_rightSideImage);
            _sideAGrid.Children.Add(_betNowButton);

            SetShouldFade(_sideAGrid, false);
            SetShouldFade(_confettiImage, false);

            Children.Add(_confettiImage, 1, 0);
            Children.Add(_sideAGrid, 1, 0);

            // Side B starts invisible and scaled to zero; ShowSideB brings it in and ShowSideA
            // sends it back.
            _sideBGrid = new Grid
            {
                Opacity = 0,
                Scale = 0
            };

            _sideBGrid.Children.Add(_rightSideCurrentBottomLabel);
            _sideBGrid.Children.Add(_strikethroughBoxView);
            _sideBGrid.Children.Add(_rightSideNextBottomLabel);
            _sideBGrid.Children.Add(_rightSideCurrentTopLabel);
            _sideBGrid.Children.Add(_rightSideNextTopLabel);
            _sideBGrid.Children.Add(_rightSideBottomLabel);
            _sideBGrid.Children.Add(_counterBackgroundBoxView);
            _sideBGrid.Children.Add(_counterProgressBoxView);

            SetShouldFade(_sideBGrid, false);
            SetShouldFade(_topProgressBoxView, false);
            SetShouldFade(addButton, false);

            // Added after both layers, the progress bar, the outlined frame and the info button
            // stay on top. The info button is added last, so it is topmost for taps.
            Children.Add(_sideBGrid, 1, 0);
            Children.Add(_topProgressBoxView, 1, 0);
            Children.Add(addButton, 1, 0);
            Children.Add(_infoButton, 1, 0);
        }

        /// <summary>
        /// Clears the running flag and cancels every running fade, scale and named scale animation
        /// on the two layers and the bar. It then collapses the bar vertically over 200 ms and
        /// returns that task. The generation is not changed here, so the next StartAnimation passes
        /// its guard and bumps it, which retires any loop still waiting.
        /// </summary>
        public Task StopAnimation()
        {
            _isAnimationRunning = false;

            _sideAGrid.CancelAnimations();
            _sideBGrid.CancelAnimations();
            _topProgressBoxView.CancelAnimations();
            _topProgressBoxView.AbortAnimation("ScaleYTo");
            _topProgressBoxView.AbortAnimation("ScaleXTo");

            return _topProgressBoxView.ScaleYTo(0, 200, Easing.CubicOut);
        }

        public void StartAnimation()
        {
            // A second call while running is a no-op, so SetCardState can call this on every state
            // change without stacking loops.
            if(_isAnimationRunning)
            {
                return;
            }

            _isAnimationRunning = true;
            // Example: a loop started with generation 1 is stopped, and a new start makes it 2.
            // The old loop's next check sees 1 ≠ 2 and exits.
            var generation = ++_animationGeneration;

            Device.BeginInvokeOnMainThread(async () =>
            {
                // The loop ends when the flag is cleared, a newer loop has started, or the card is
                // no longer under a Page. It runs on the main thread, so the animations it starts
                // are made from there.
                while (_isAnimationRunning && generation == _animationGeneration && VisualTreeHelper.GetParent<Page>(this) != null)
                {
                    await ShowSideWaitShowOtherSide(ShowSideA);
                    // Leaves before showing side B, so a superseded loop does not swap the layers
                    // under the newer loop.
                    if (generation != _animationGeneration)
                    {
                        break;
                    }
                    await ShowSideWaitShowOtherSide(ShowSideB);
                }
            });
        }

        /// <summary>
        /// Only the right-column background changes; the full-card background is set by
        /// SetBackgroundColor.
        /// </summary>
        public void SetRightSideBackgroundColor(Color backgroundColor)
        {
            _rightSideBackgroundBoxView.Color = backgroundColor;
        }

        public void SetBackgroundColor(Color backgroundColor)
        {
            _backgroundBoxView.Color = backgroundColor;
        }

        public void SetTitle(string title)
        {
            // Upper-cases the title; null stays null and clears the label.
            title = title?.ToUpper();

            _titleLabel.Text = title;
        }

        public void SetDescription(string description)
        {
            // Upper-cases the description the same way as the title; null clears the promo text.
            description = description?.ToUpper();

            _promoTextLabel.Text = description;
        }

        public void SetImageSource(string imageSource)
        {
            _rightSideImage.Source = imageSource;
        }

        /// <summary>
        /// Chooses one of three layouts. With blank odds, both labels are cleared and the pill
        /// hides through its binding. With a selection, for example ("over", "1.85"), "OVER" is
        /// left-aligned and truncated and "1.85" sits on the right with left padding 4. Without a
        /// selection, the odds move into the selection label, centred and unwrapped, and the odds
        /// label is emptied.
        /// </summary>
        public void SetLeftButton(string buttonText, string odds)
        {
            if (string.IsNullOrWhiteSpace(odds))
            {
                _selectionLabel.Text = null;
                _oddsLabel.Text = null;
                return;
            }

            if (!string.IsNullOrWhiteSpace(buttonText))
            {
                _oddsLabel.Text = odds?.ToUpper();

                // Each property is written only when it differs, so repeated calls in the same
                // mode leave the labels untouched.
                if (_selectionLabel.HorizontalTextAlignment != TextAlignment.Start)
                {
                    _selectionLabel.HorizontalTextAlignment = TextAlignment.Start;
                }

                if (_selectionLabel.LineBreakMode != LineBreakMode.TailTruncation)
                {
                    _selectionLabel.LineBreakMode = LineBreakMode.TailTruncation;
                }

                // Restores the left padding that the no-selection branch sets to zero, keeping the
                // right padding as it was.
                if (_oddsLabel.Padding.Left == 0)
                {
                    _oddsLabel.Padding = new Thickness(4, 0, _oddsLabel.Padding.Right, 0);
                }

                _selectionLabel.Text = buttonText?.ToUpper();
            }
            else
            {
                if (_selectionLabel.HorizontalTextAlignment != TextAlignment.Center)
                {
                    _selectionLabel.HorizontalTextAlignment = TextAlignment.Center;
                }

                if (_selectionLabel.LineBreakMode != LineBreakMode.NoWrap)
                {
                    _selectionLabel.LineBreakMode = LineBreakMode.NoWrap;
                }

                if (_oddsLabel.Padding.Left != 0)
                {
                    // Zeroes only the left padding; the right padding of 24 is kept for when the
                    // selection layout returns.
                    _oddsLabel.Padding = new Thickness(0, 0, _oddsLabel.Padding.Right, 0);
                }

                _selectionLabel.Text = odds?.ToUpper();
                _oddsLabel.Text = null;
            }
        }

        public void SetNextAndCurrentNumber(string nextNumber, string currentNumber)
        {
            string currentNumberString = null;
            string nextNumberString = null;

            // Both numbers must be present; if either is blank, both labels are cleared and their
            // captions hide through the bindings.
            if (!string.IsNullOrWhiteSpace(currentNumber) &&
                !string.IsNullOrWhiteSpace(nextNumber))
            {
                currentNumberString = currentNumber;
                nextNumberString = nextNumber;
            }

            _rightSideCurrentBottomLabel.Text = currentNumberString?.ToUpper();
            _rightSideNextBottomLabel.Text = nextNumberString?.ToUpper();
        }

        public void SetCounterNumbers(string numInInterval, string numIntervalTotal)
        {
            // Example: ("300", "1000") gives remaining 700, shown as "700" plus " TO NEXT POINT".
            // The track is (1 − 0.53125) × 256 − 32 = 88 points, and the fraction 0.3 gives a bar
            // of 26.4. Non-numeric input, or a current value above the total, clears the text and
            // sends the bar to zero.
            if (int.TryParse(numInInterval, out var currentValue) && 
                int.TryParse(numIntervalTotal, out var nextValue))
            {
                var remaining = nextValue - currentValue;

                if (remaining >= 0)
                {
                    var formatted = new FormattedString();
                    // The number uses digit grouping for the current culture, for example 12345 as
                    // "12,345" with comma grouping.
                    formatted.Spans.Add(new Span { TextColor = Color.White, Text = $"{remaining:#,##0}" });
                    formatted.Spans.Add(new Span {TextColor = ArenaColors.Get(ColorName.White, opacity: 0.6f), Text = $" to Next Point".ToUpper()});

                    _rightSideBottomLabel.FormattedText = formatted;

                    var width = (1 - FirstColumnWidthPercentage) * WidthRequest - (2 * SidePadding);
                    // A zero total only reaches this point with a current value of 0 or less; the
                    // fraction is then forced to 0 instead of dividing by zero.
                    var fraction = nextValue == 0 ? 0 : (double)currentValue / nextValue;

                    // A Width of −1 means the bar has not been laid out yet, so there is nothing
                    // to animate from and the width is set directly.
                    if (_counterProgressBoxView.Width != -1)
                    {
                        // Animates from the current laid-out width to the target over 1 s. Both
                        // branches use the same handle name, so a later call's animation replaces
                        // one still running.
                        _counterProgressBoxView.Animate("animateWidth", new Animation(w => { _counterProgressBoxView.WidthRequest = w; }, _counterProgressBoxView.Width, fraction * width, Easing.CubicInOut), length: 1000);
                    }
                    else
                    {
                        _counterProgressBoxView.WidthRequest = fraction * width;
                    }

                    return;
                } 
            }

            _rightSideBottomLabel.FormattedText = null;

            if (_counterProgressBoxView.Width != -1)
            {
                _counterProgressBoxView.Animate("animateWidth", new Animation(w => { _counterProgressBoxView.WidthRequest = w; }, _counterProgressBoxView.Width, 0, Easing.CubicInOut), length: 1000);
            }
            else
            {
                _counterProgressBoxView.WidthRequest = 0;
            }
        }

        /// <summary>
        /// Yellow, large, centred label for the current and next numbers. SetIsBettable recolours
        /// these labels when the card is not bettable.
        /// </summary>
        private static Label CreateRightSideNumberLabel()
        {
            return new Label
            {
                FontFamily = "SairaCondensed800",
                TextColor = ArenaColors.Get(ColorName.Yellow, 400),
                Style = LabelStyles.Get(LabelStyleType.Header, LabelStyleSize.Medium, false, true, LabelFont.System, false),
                LineBreakMode = LineBreakMode.TailTruncation,
                LineHeight = -1,
                VerticalOptions = LayoutOptions.Start,
                HorizontalOptions = LayoutOptions.Center,
            };
        }

        /// <summary>
        /// Caption label for the lines above the numbers; SetIsBettable switches its text between
        /// CURRENT/NEXT and START POINT/FINAL.
        /// </summary>
        private static Label CreateRightSideTextLabel()
        {
            return new Label
            {
                FontFamily = "SairaCondensed600",
                TextColor = Color.White,
                Style = LabelStyles.Get(LabelStyleType.Caption, null, false, true, LabelFont.System, false),
                LineBreakMode = LineBreakMode.TailTruncation,
                LineHeight = -1,
                Opacity = 0.8,
                VerticalOptions = LayoutOptions.Start,
                HorizontalOptions = LayoutOptions.Center,
            };
        }

        /// <summary>
        /// One half of the loop. It shows a side for 1000 ms, grows the bar for 5000 ms, then
        /// collapses it for 500 ms, so one side is shown for about 6.5 s. It returns early if
        /// stopped, and it skips the collapse if a newer loop has started so it does not fight that
        /// loop's bar.
        /// </summary>
        private async Task ShowSideWaitShowOtherSide(Func<Task> showSide)
        {
            if (!_isAnimationRunning)
            {
                return;
            }

            var generation = _animationGeneration;

            await showSide();

            // Resets the bar, because the previous cycle left it collapsed and faded out.
            _topProgressBoxView.ScaleX = 0;
            _topProgressBoxView.ScaleY = 1;
            _topProgressBoxView.Opacity = 1;

            // Waits for the longer of the two, the 5000 ms bar. StopAnimation's abort ends the bar
            // animation early, which releases this wait.
            await Task.WhenAll(
                Task.Delay(4900),
                _topProgressBoxView.ScaleXTo(1, 5000, Easing.Linear));

            if (generation != _animationGeneration)
            {
                return;
            }

            // The vertical collapse and the fade run at the same time for 500 ms.
            var scaleOut = _topProgressBoxView.ScaleYTo(0, 500, Easing.CubicOut);
            var fadeOut = _topProgressBoxView.FadeTo(0, 500, Easing.CubicOut);

            await Task.WhenAll(scaleOut, fadeOut);
        }

        /// <summary>
        /// Side A shrinks and fades while side B springs in, all over 1000 ms and awaited together.
        /// </summary>
        private async Task ShowSideB()
        {
            var fadeOutTask = _sideAGrid.FadeTo(0, 1000, Easing.CubicOut);
            var scaleOutTask = _sideAGrid.ScaleTo(0, 1000, Easing.CubicOut);

            var fadeInTask = FadeInRightSideNumberGrid();

            await Task.WhenAll(fadeOutTask, scaleOutTask, fadeInTask);
        }

        /// <summary>
        /// Side B springs to full size while fading in, both over one second; its counterpart
        /// FadeOutRightSideNumberGrid reverses this with a cubic ease.
        /// </summary>
        private Task FadeInRightSideNumberGrid()
        {
            var fadeInTask = _sideBGrid.FadeTo(1, 1000, Easing.CubicOut);
            var scaleInTask = _sideBGrid.ScaleTo(1, 1000, Easing.SpringOut);

            return Task.WhenAll(fadeInTask, scaleInTask);
        }

        private Task FadeOutRightSideNumberGrid()
        {
            var fadeOutTask = _sideBGrid.FadeTo(0, 1000, Easing.CubicOut);
            var scaleOutTask = _sideBGrid.ScaleTo(0, 1000, Easing.CubicOut);

            return Task.WhenAll(fadeOutTask, scaleOutTask);
        }

        /// <summary>
        /// Mirror of ShowSideB; SetCardState also calls it directly to force side A back after an
        /// error.
        /// </summary>
        private async Task ShowSideA()
        {
            var fadeInTask = _sideAGrid.FadeTo(1, 1000, Easing.CubicOut);
            var scaleInTask = _sideAGrid.ScaleTo(1, 1000, Easing.SpringOut);

            var fadeOutTask = FadeOutRightSideNumberGrid();

            await Task.WhenAll(fadeInTask, scaleInTask, fadeOutTask);
        }

        /// <summary>
        /// Each call replaces the info button's command. The flip runs on the main thread, and the
        /// command returns before the flip finishes.
        /// </summary>
        public void SetFlipFunction(Func<Task> flipFunction)
        {
            _infoButton.Command = new Command(() => {
                Device.BeginInvokeOnMainThread(async () => {
                    await flipFunction();
                });
            });
        }

        /// <summary>
        /// Nothing is prepared when this side is flipped to, so an already-completed task is
        /// returned.
        /// </summary>
        public Task OnFlippedTo()
        {
            return Task.CompletedTask;
        }

        /// <summary>
        /// Maps state flags to layout. Betting (true) shows the bet button, pill, counter and the
        /// CURRENT/NEXT captions in yellow. Error (true, true) keeps the bet button but hides the
        /// pill and drops the title by 18. Live (false) hides the button and counter, shifts the
        /// layers down and shows START POINT/FINAL with a strikethrough in white and green.
        /// Finished also shows confetti.
        /// </summary>
        private void SetIsBettable(bool isBettable, bool isError = false, bool isFinished = false)
        {
            _betNowButton.IsVisible = isBettable;
            _leftSideButtonBoxView.IsVisible = isBettable && !isError;
            _selectionLabel.IsVisible = isBettable && !isError;
            _oddsLabel.IsVisible = isBettable && !isError;

            _sideAGrid.TranslationY = isBettable ? 0 : 20;

            _rightSideBottomLabel.IsVisible = isBettable;
            _counterBackgroundBoxView.IsVisible = isBettable;
            _counterProgressBoxView.IsVisible = isBettable;

            _titleLabel.TranslationY = isError || !isBettable ? 18 : 0;
            // The top margin becomes 34 instead of 16 when the title moves down, because this
            // label's TranslationY is already bound to the title's height.
            _promoTextLabel.Margin = new Thickness(SidePadding, SidePadding + (isError || !isBettable? 18 : 0), SidePadding, 0);

            _sideBGrid.TranslationY = isBettable ? 0 : 18;

            _rightSideCurrentTopLabel.Text = isBettable ? "CURRENT" : "START POINT";
            _rightSideNextTopLabel.Text = isBettable ? "NEXT" : "FINAL";

            _strikethroughBoxView.IsVisible = !isBettable;
            _rightSideCurrentBottomLabel.TextColor = isBettable ? ArenaColors.Get(ColorName.Yellow, 400) : ArenaColors.Get(ColorName.White);
            _rightSideNextBottomLabel.TextColor = isBettable ? ArenaColors.Get(ColorName.Yellow, 400) : ArenaColors.Get(ColorName.Green, 400);

            _confettiImage.IsVisible = isFinished;
        }

        /// <summary>
        /// Betting and Error hide the badge. Live shows black "LIVE" on the white pill, nudged 2.5
        /// points right. Finished shows a dimmed white "FINAL" without the pill. Any other value
        /// leaves the badge as it was.
        /// </summary>
        private void SetStateLabel(CrowdSourcedCardView.CardStateEnum cardState)
        {
            if (cardState == CrowdSourcedCardView.CardStateEnum.Betting ||
                cardState == CrowdSourcedCardView.CardStateEnum.Error)
            {
                _liveStateBoxView.IsVisible = false;
                _stateLabel.IsVisible = false;
                _stateLabel.Text = null;
            }
            else if (cardState == CrowdSourcedCardView.CardStateEnum.Live)
            {
                _liveStateBoxView.IsVisible = true;
                _stateLabel.TranslationX = 2.5;
                _stateLabel.FontFamily = "SairaCondensed700";
                _stateLabel.IsVisible = true;
                _stateLabel.Text = "LIVE";
                _stateLabel.Opacity = 1;
                _stateLabel.TextColor = Color.Black;
            }
            else if (cardState == CrowdSourcedCardView.CardStateEnum.Finished)
            {
                _liveStateBoxView.IsVisible = false;
                _stateLabel.TranslationX = 0;
                _stateLabel.FontFamily = "SairaCondensed600";
                _stateLabel.IsVisible = true;
                _stateLabel.Text = "FINAL";
                _stateLabel.Opacity = 0.8;
                _stateLabel.TextColor = Color.White;
            }
        }

        /// <summary>
        /// The Error state stops the loop and forces side A back on screen. Other states start the
        /// loop, which does nothing if it is already running, before the layout is applied. The
        /// badge is updated last in every case.
        /// </summary>
        public void SetCardState(CrowdSourcedCardView.CardStateEnum cardState)
        {
            if (cardState == CrowdSourcedCardView.CardStateEnum.Error)
            {
                // The returned 200 ms collapse is not awaited, so it runs alongside the layout
                // change and the queued ShowSideA.
                StopAnimation();
                SetIsBettable(true, true);
                Device.BeginInvokeOnMainThread(async () =>
                {
                    await ShowSideA();
                });
            }
            else
            {
                StartAnimation();

                if (cardState == CrowdSourcedCardView.CardStateEnum.Betting)
                {
                    SetIsBettable(true);
                }
                else if (cardState == CrowdSourcedCardView.CardStateEnum.Live)
                {
                    SetIsBettable(false);
                }
                else if (cardState == CrowdSourcedCardView.CardStateEnum.Finished)
                {
                    SetIsBettable(false, isFinished: true);
                }
            }

            SetStateLabel(cardState);
        }
    }
}
