/*
 * Builds the back face of a flippable crowd-sourced promo card as a two-column grid: a rounded
 * background, a description, a countdown line, a close button in the top-right corner and one or
 * two ghost buttons along the bottom. The owning card feeds it through the setters.
 * SetFlipFunction wires the close button to flip back, and OnFlippedTo refreshes the countdown
 * from the parent's GoLiveTime each time this side is shown. SetCardState and SetAltButton switch
 * the bottom row between one full-width refer button and a side-by-side pair.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using ALVITIA.Inf.Native.Interfaces;
using Xamarin.Forms;
using ALVITIA.Native.Arena;
using Label = ALVITIA.Native.Arena.Label;

namespace ALVITIA.Native.Views
{
    public class CrowdSourcedCardViewBack : Grid, IFlippableCardSide
    {
        /// <summary>
        /// Spans both columns and sits first in Children, so it is drawn behind everything else;
        /// SetBackgroundColor colours it.
        /// </summary>
        private BoxView _backgroundBoxView;
        private Label _descriptionLabel;
        private Label _expirationTimeLabel;
        private Xamarin.Forms.Button _closeButton;
        /// <summary>
        /// Always present; its column, span and left margin are rearranged by SetAltButton
        /// depending on whether the alternate button is shown.
        /// </summary>
        private Arena.Button _referAFriendButton;
        /// <summary>
        /// Hidden until SetAltButton receives both text and a command; it then takes column 0 next
        /// to the refer button.
        /// </summary>
        private Arena.Button _altButton;

        public CrowdSourcedCardViewBack()
        {
            HeightRequest = 136;
            WidthRequest = 256;
            ColumnSpacing = 8;
            RowSpacing = 0;

            _backgroundBoxView = new BoxView()
            {
                CornerRadius = 4
            };

            // Shared inset, in device-independent units, for the labels and buttons; the labels
            // double it on the right to keep text clear of the close button.
            var leftMargin = 16;
            _referAFriendButton = new PromoButton()
            {
                ButtonStyle = ButtonStyleEnum.Ghost,
                ButtonSize = ButtonSizeEnum.XS,
                Text = "Refer a Friend",
                VerticalOptions = LayoutOptions.End,
                Margin = new Thickness(leftMargin, 0, leftMargin, leftMargin),
                Command = new Command(() =>
                {
                    // Tapping opens a fixed in-app deeplink through the navigation context
                    // resolved from the app's dependency locator at tap time.
                    NativeApp.Instance.DependencyLocator.Get<INavigationContext>().OpenDeeplink("dksb://sb/referAFriend", "");
                }),
            };
           
            _altButton = new PromoButton()
            {
                ButtonStyle = ButtonStyleEnum.Ghost,
                ButtonSize = ButtonSizeEnum.XS,
                VerticalOptions = LayoutOptions.End,
                Margin = new Thickness(leftMargin, 0, 0, leftMargin),
                IsVisible = false
            };

            _closeButton = new Xamarin.Forms.Button()
            {
                ImageSource = "CloseButtonX",
                HeightRequest = 40,
                WidthRequest = 40,
                Padding = 12,
                HorizontalOptions = LayoutOptions.End,
                VerticalOptions = LayoutOptions.Start,
                BackgroundColor = Color.Transparent
            };

            _descriptionLabel = new Label()
            {
                Style = LabelStyles.Get(LabelStyleType.Body, LabelStyleSize.Small, false, false, LabelFont.System, false),
                MaxLines = 4,
                LineHeight = -1,
                TextColor = ArenaColors.Get(ColorName.Grey, 100),
                VerticalOptions = LayoutOptions.Start,
                LineBreakMode = LineBreakMode.TailTruncation,
                Margin = new Thickness(leftMargin, leftMargin, leftMargin * 2, 0)
            };

            _expirationTimeLabel = new Label()
            {
                Style = LabelStyles.Get(LabelStyleType.Body, LabelStyleSize.Small, false, true, LabelFont.System, false),
                FontFamily = "Icons",
                TextColor = ArenaColors.Get(ColorName.Yellow, 400),
                VerticalOptions = LayoutOptions.Start,
                LineBreakMode = LineBreakMode.TailTruncation,
                Margin = new Thickness(leftMargin, leftMargin + 4, leftMargin * 2, 0),
                LineHeight = -1,
            };
            // No rows are defined, so every child shares the single row; binding TranslationY to
            // the description's rendered Height pushes the countdown down by exactly that height,
            // placing it below however many lines (up to four) the description wraps to.
            _expirationTimeLabel.SetBinding(TranslationYProperty, new Binding(nameof(_descriptionLabel.Height), source: _descriptionLabel ));
           
            ColumnDefinitions.Add(new ColumnDefinition() { Width = GridLength.Star });
            ColumnDefinitions.Add(new ColumnDefinition() { Width = GridLength.Star });

            Children.Add(_backgroundBoxView);
            Children.Add(_descriptionLabel);
            Children.Add(_expirationTimeLabel);
            Children.Add(_altButton);
            Children.Add(_referAFriendButton);
            SetColumnSpan(_referAFriendButton, 2);

            SetColumnSpan(_backgroundBoxView, 2);
            SetColumnSpan(_descriptionLabel, 2);
            SetColumnSpan(_expirationTimeLabel, 2);
            // Added to column 1, row 0 with End/Start options, so the 40x40 button sits in the
            // top-right corner above the other children.
            Children.Add(_closeButton, 1, 0);
        }

        public void SetBackgroundColor(Color backgroundColor)
        {
            _backgroundBoxView.BackgroundColor = backgroundColor;
        }

        public void SetDescription(string descriptionLabel)
        {
            _descriptionLabel.Text = descriptionLabel;
        }

        public void SetAltButton(string altButtonText, ICommand altButtonCommand)
        {
            // A blank text or a missing command both count as no alternate button, restoring the
            // single full-width refer button.
            if (string.IsNullOrWhiteSpace(altButtonText) || altButtonCommand == null)
            {
                SetColumn(_referAFriendButton, 0);
                SetColumnSpan(_referAFriendButton, 2);
                _altButton.IsVisible = false;
                var margin = _referAFriendButton.Margin;
                // Copies the unchanged right margin back into the left, undoing the zero left
                // margin set in two-button mode: left 0, right 16 becomes left 16, right 16.
                _referAFriendButton.Margin = new Thickness(margin.Right, 0, margin.Right, margin.Bottom); ;
                return;
            }

            SetColumn(_referAFriendButton, 1);
            SetColumnSpan(_referAFriendButton, 1);
            var direfAFriendMargin = _referAFriendButton.Margin;
            // In two-button mode the refer button fills column 1 only, and its left margin drops
            // to 0 because the 8-unit ColumnSpacing already separates it from the alternate
            // button.
            _referAFriendButton.Margin = new Thickness(0, 0, direfAFriendMargin.Right, direfAFriendMargin.Bottom);

            _altButton.Text = altButtonText;
            _altButton.Command = altButtonCommand;
            _altButton.IsVisible = true;
        }

        public void SetTimeToGoLive(DateTime goLiveTime)
        {
            var time = "";
            // Shows days only when nonzero and hours when days or hours are nonzero, with minutes
            // always present: 1 day 2 h 5 min ahead gives "1d 2h 5m left", 3 h 7 min gives "3h 7m
            // left", 7 min gives "7m left". A time at or before now gives "Closed".
            if (goLiveTime > DateTime.Now)
            {
                var timeToGoLive = goLiveTime - DateTime.Now;

                var days = timeToGoLive.Days;
                if (days > 0) time += $"{days}d ";

                var hours = timeToGoLive.Hours;
                if (days > 0 || hours > 0) time += $"{hours}h ";

                var minutes = timeToGoLive.Minutes;
                time += $"{minutes}m left";
            }
            else
            {
                time = "Closed";
            }

            // Prefixes the text with the character for code point 59698, rendered in the label's
            // "Icons" font family.
            _expirationTimeLabel.Text = $"{char.ConvertFromUtf32(59698)} {time}";
        }

        public void SetFlipFunction(Func<Task> flipFunction)
        {
            _closeButton.Command = new Command(() =>
            {
                // Runs the flip on the UI thread because it drives view changes; the command
                // itself returns without waiting for the flip to finish.
                Device.BeginInvokeOnMainThread(async () =>
                {
                    await flipFunction.Invoke();
                });
            });
        }

        public Task OnFlippedTo()
        {
            // Expects to be hosted directly inside a CrowdSourcedCardView, whose GoLiveTime
            // recomputes the countdown on every flip so the remaining time is current.
            var parent = Parent as CrowdSourcedCardView;
            SetTimeToGoLive(parent.GoLiveTime);
            return Task.CompletedTask;
        }

        public void SetCardState(CrowdSourcedCardView.CardStateEnum cardStateEnum)
        {
            // The countdown is hidden only in the Error state; any state other than Success also
            // removes the alternate button.
            _expirationTimeLabel.IsVisible = cardStateEnum != CrowdSourcedCardView.CardStateEnum.Error;
            if (cardStateEnum != CrowdSourcedCardView.CardStateEnum.Success)
            {
                SetAltButton(null, null);
            }
        }
    }
}
