/*
 * Draws a 24-point pill-shaped status bubble that shows a tinted badge, an optional icon and a
 * label for a betting event. Two bindable properties drive it. Setting EventState looks up a
 * static table entry that sets the icon, the tint, the label margin, the label's column placement
 * and a function that builds the label text. Setting MarketCount only rebuilds the text through
 * that same entry's function, so either property may be set first. Whichever is set later renders
 * with the current value of the other.
 */
using System;
using System.Collections.Generic;
using ALVITIA.Native.Arena;
using Label = ALVITIA.Native.Arena.Label;
using Xamarin.Forms;

namespace ALVITIA.Native.Views.FlashBet
{

    public class InformationBubbleView : Grid
    {

        /// <summary>
        /// Sits in column 0, so when no icon is shown, the label can take its place by spanning
        /// both columns.
        /// </summary>
        Image _badgeIconImage;
        /// <summary>
        /// Faint backdrop across the whole bubble; only its Color changes per state.
        /// </summary>
        BoxView _badgeBoxView;        
        Label _label;

        public InformationBubbleView()
        {

            // With zero spacing, the icon's and the label's margins alone set the gaps between
            // them.
            ColumnSpacing = 0;

            ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });

            HeightRequest = 24;

            // Badge
            _badgeBoxView = new BoxView
            {
                HeightRequest = 24,
                WidthRequest = 24,
                Opacity = 0.1,
                VerticalOptions = LayoutOptions.Center,
                CornerRadius = 12
            };
            // Spans both auto columns so the tint covers the icon and the label together.
            Grid.SetColumnSpan(_badgeBoxView, 2);

            // Badge Icon
            _badgeIconImage = new Image
            {
                HeightRequest = 12,
                WidthRequest = 12,
                Aspect = Aspect.AspectFit,
                HorizontalOptions = LayoutOptions.Start,
                VerticalOptions = LayoutOptions.Center,
                Margin = new Thickness(8,0,0,0)
            };

            // Event Info
            _label = new Label
            {
                Style = LabelStyles.Get(LabelStyleType.Caption),
                TextColor = ArenaColors.Get(ColorName.Grey, 200),
                VerticalOptions = LayoutOptions.Center,
                Margin = new Thickness(6, 0, 10, 0)
            };

            // Add Children
            Children.Add(_badgeBoxView);
            Children.Add(_badgeIconImage);
            // The label starts in column 1, which matches the layout of the icon states until an
            // EventState is applied.
            Children.Add(_label, 1, 0);
        }

        #region State Handling

        public enum EventStateEnum
        {
            Pregame,
            RedZone,
            FlashBetLive,
            Final,
            // The names of an earlier version; None has no entry below, so the bubble keeps what
            // it shows.
            Pre = Pregame,
            In = FlashBetLive,
            Past = Final,
            None
        }


        /// <summary>
        /// One row of the state table: the badge look, the label margin and the label text builder
        /// for a state.
        /// </summary>
        public struct EventStateModel
        {
            public string BadgeIcon { get; set; }
            public Color? BadgeColor { get; set; }
            /// <summary>
            /// Takes the view so that builders can read its current MarketCount when they run.
            /// </summary>
            public Func<InformationBubbleView, FormattedString> CreateLabelText { get; set; }
            public Thickness LabelMargin { get; set; }
        }

        /// <summary>
        /// Pregame and Final leave BadgeIcon null, which makes UpdateEventState stretch the label
        /// over the icon's column. Every entry sets BadgeColor, which the cast in UpdateEventState
        /// depends on.
        /// </summary>
        static readonly Dictionary<EventStateEnum, EventStateModel> EventStates = new Dictionary<EventStateEnum, EventStateModel>
        {
            [EventStateEnum.Pregame] = new EventStateModel
            {
                BadgeColor = ArenaColors.Get(ColorName.Grey, 300),
                CreateLabelText = CreateViewEventString,
                LabelMargin = new Thickness(10, 0, 8, 0)

            },
            [EventStateEnum.RedZone] = new EventStateModel
            {
                BadgeIcon = "RedZone",
                BadgeColor = ArenaColors.Get(ColorName.Red, 400),
                CreateLabelText = CreateMarketCountString,
                LabelMargin = new Thickness(6, 0, 10, 0)

            },
            [EventStateEnum.FlashBetLive] = new EventStateModel
            {
                BadgeIcon = "FlashBet",
                BadgeColor = ArenaColors.Get(ColorName.Yellow, 400),
                CreateLabelText = CreateMarketCountString,
                LabelMargin = new Thickness(6, 0, 10, 0)

            },
            [EventStateEnum.Final] = new EventStateModel
            {
                BadgeColor = ArenaColors.Get(ColorName.Grey, 300),                
                CreateLabelText = (view) => "Final",
                LabelMargin = new Thickness(10, 0, 10, 0)
            },
        };

        /// <summary>
        /// Defaults to null, and a null value leaves the bubble unstyled until a state is set.
        /// </summary>
        public static readonly BindableProperty EventStateProperty = BindableProperty.Create(
            propertyName: "EventState",
            returnType: typeof(EventStateEnum?),
            declaringType: typeof(InformationBubbleView),
            defaultValue: default(EventStateEnum?),
            defaultBindingMode: BindingMode.OneWay,
            validateValue: null,
            propertyChanged: HandleEventStatePropertyChanged);

        static void HandleEventStatePropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            (bindable as InformationBubbleView).UpdateEventState();
        }

        public EventStateEnum? EventState
        {
            get { return (EventStateEnum?)GetValue(EventStateProperty); }
            set { SetValue(EventStateProperty, value); }
        }

        /// <summary>
        /// Applies the whole look of a state. A null state or a state with no table entry returns
        /// early and leaves the previous look in place.
        /// </summary>
        void UpdateEventState()
        {

            if (!EventState.HasValue)
            {
                return;
            }

            if (EventStates.TryGetValue(EventState.Value, out var eventStateModel))
            {

                // BadgeIcon is a string that is turned into an image source, and states without an
                // icon pass null.
                _badgeIconImage.Source = eventStateModel.BadgeIcon;
                _label.Margin = eventStateModel.LabelMargin;

                if (eventStateModel.BadgeIcon != null)
                {
                    // The label is moved back to column 1 only if an iconless state had moved it
                    // to column 0.
                    if (Grid.GetColumn(_label) != 1)
                    {
                        Grid.SetColumnSpan(_label, 1);
                        Grid.SetColumn(_label, 1);
                    }
                }
                else
                {
                    // With no icon, the label starts in column 0 and spans both columns, so its
                    // larger left margin of 10 now measures from the bubble's edge.
                    Grid.SetColumn(_label, 0);
                    Grid.SetColumnSpan(_label, 2);
                }

                // The cast needs BadgeColor to be non-null, which holds for every entry in
                // EventStates.
                _badgeBoxView.Color = (Color)eventStateModel.BadgeColor;
                _label.FormattedText = eventStateModel.CreateLabelText?.Invoke(this);
            }
        }

        #endregion

        #region Event Count

        /// <summary>
        /// Defaults to 0, which makes the market-count states show the view-event text.
        /// </summary>
        public static readonly BindableProperty MarketCountProperty = BindableProperty.Create(
            propertyName: "MarketCount",
            returnType: typeof(int),
            declaringType: typeof(InformationBubbleView),
            defaultValue: 0,
            defaultBindingMode: BindingMode.OneWay,
            validateValue: null,
            propertyChanged: HandleMarketCountPropertyChanged);

        static void HandleMarketCountPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            (bindable as InformationBubbleView).UpdateMarketCount();
        }

        public int MarketCount
        {
            get { return (int)GetValue(MarketCountProperty); }
            set { SetValue(MarketCountProperty, value); }
        }

        /// <summary>
        /// Rebuilds only the label text. The margin, the icon and the column are left as
        /// UpdateEventState set them.
        /// </summary>
        void UpdateMarketCount()
        {

            if (!EventState.HasValue)
            {
                return;
            }

            if (EventStates.TryGetValue(EventState.Value, out var eventStateModel))
            {                
                // For Pregame and Final, the builder ignores the count, so the text stays the
                // same.
                _label.FormattedText = eventStateModel.CreateLabelText?.Invoke(this);
            }
        }

        /// <summary>
        /// For example, a count of 3 gives a bold "3", then a space at size 12, then "bets
        /// available". A count of 1 gives "bet available". Any count other than 1, including
        /// negatives, uses the plural.
        /// </summary>
        static FormattedString CreateMarketCountString(InformationBubbleView informationBubbleView)
        {

            // Zero markets falls back to the same view-event text that Pregame uses.
            if (informationBubbleView.MarketCount == 0)
            {
                return CreateViewEventString(informationBubbleView);
            }

            var formattedString = new FormattedString();

            var number = informationBubbleView.MarketCount;

            formattedString.Spans.Add(new Span
            {
                FontSize = 10,
                Text = $"{informationBubbleView.MarketCount}",
                FontAttributes = FontAttributes.Bold
            });

            // The space gets its own span, so its size is set apart from the bold number.
            formattedString.Spans.Add(new Span
            {
                Text = " ",
                FontSize = 12
            });

            // This span leaves FontSize unset, so it takes the label's Caption style.
            formattedString.Spans.Add(new Span
            {
                Text = number == 1 ? "bet available" : "bets available"
            });

            return formattedString;                        

        }

        /// <summary>
        /// Builds a single span in the Icons font family, so that the trailing private-use
        /// character renders as a glyph after the words.
        /// </summary>
        static FormattedString CreateViewEventString(InformationBubbleView informationBubbleView)
        {

            var formattedString = new FormattedString();

            formattedString.Spans.Add(new Span
            {
                FontFamily = "Icons",
                FontSize = 10,
                Text = "View Event \uE90A",
            });

            return formattedString;

        }

        #endregion

    }

}
