/*
 * Builds the dark header strip of an event page as a Xamarin.Forms grid in one of two layouts. The
 * logo layout puts team logos and names on either side of a round center badge with the event time
 * below it. The text layout shows a single event-name line above a row holding the time and a
 * watch tag. The constructor picks the starting layout from the loading state, and a later
 * HasLogos value that differs from the current layout clears the grid with ResetGrid and builds
 * the other one. Bindable properties bring the data in, and each change callback runs an Update
 * method that writes into whichever child views exist, skipping those that are null in the current
 * layout. Placeholder loading boxes stand in for missing data and are removed by
 * RemoveLoadingViews once the time, the event name, a logo or the team names arrive.
 */
using System;
using ALVITIA.Inf.Native.Extensions;
using ALVITIA.Native.Accessibility;
using ALVITIA.Native.Api.SportingEvents.Contracts;
using ALVITIA.Native.Arena;
using Label = ALVITIA.Native.Arena.Label;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Repositories;
using ALVITIA.Native.Utilities.Features;
using Xamarin.Forms;

namespace ALVITIA.Native.Views.EventPage
{
    /// <summary>
    /// The layout mode is held in _isWithLogos. Each Update method acts only on fields that are
    /// non-null, and fields that belong to the other layout stay null.
    /// </summary>
    public class EventPageHeaderView : A11yGrid
    {
        /// <summary>
        /// Name and rank changes for both teams all go to UpdateNameData, which rebuilds the name
        /// labels for the current layout. It returns early until the data and labels it needs
        /// exist.
        /// </summary>
        public static readonly BindableProperty Team1NameProperty = BindableProperty.Create(
            nameof(Team1Name), typeof(string), typeof(EventPageHeaderView), 
            defaultBindingMode: BindingMode.OneWay, 
            propertyChanged: (bindable, oldValue, newValue) => (bindable as EventPageHeaderView)?.UpdateNameData());

        public static readonly BindableProperty Team2NameProperty = BindableProperty.Create(
            nameof(Team2Name), typeof(string), typeof(EventPageHeaderView), 
            defaultBindingMode: BindingMode.OneWay,
            propertyChanged: (bindable, oldValue, newValue) => (bindable as EventPageHeaderView)?.UpdateNameData());

        /// <summary>
        /// Ranks are shown only when college conference navigation is enabled. A null or empty rank
        /// adds no span.
        /// </summary>
        public static readonly BindableProperty Team1RankProperty = BindableProperty.Create(
            nameof(Team1Rank), typeof(string), typeof(EventPageHeaderView), 
            defaultBindingMode: BindingMode.OneWay, 
            propertyChanged: (bindable, oldValue, newValue) => (bindable as EventPageHeaderView)?.UpdateNameData());

        public static readonly BindableProperty Team2RankProperty = BindableProperty.Create(
            nameof(Team2Rank), typeof(string), typeof(EventPageHeaderView), 
            defaultBindingMode: BindingMode.OneWay,
            propertyChanged: (bindable, oldValue, newValue) => (bindable as EventPageHeaderView)?.UpdateNameData());

        /// <summary>
        /// A null URL is ignored by UpdateTeam1LogoUrl, so setting it back to null leaves the
        /// previous image in place.
        /// </summary>
        public static readonly BindableProperty Team1LogoUrlProperty = BindableProperty.Create(
            nameof(Team1LogoUrl), typeof(string), typeof(EventPageHeaderView), 
            defaultBindingMode: BindingMode.OneWay, 
            propertyChanged: HandleTeam1LogoUrlPropertyChanged);

        public string Team1Name
        {
            get => (string)GetValue(Team1NameProperty);
            set => SetValue(Team1NameProperty, value);
        }

        public string Team2Name
        {
            get => (string)GetValue(Team2NameProperty);
            set => SetValue(Team2NameProperty, value);
        }

        public string Team1Rank
        {
            get => (string)GetValue(Team1RankProperty);
            set => SetValue(Team1RankProperty, value);
        }

        public string Team2Rank
        {
            get => (string)GetValue(Team2RankProperty);
            set => SetValue(Team2RankProperty, value);
        }

        private static void HandleTeam1LogoUrlPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            (bindable as EventPageHeaderView)?.UpdateTeam1LogoUrl();
        }

        public string Team1LogoUrl
        {
            get => (string)GetValue(Team1LogoUrlProperty);
            set => SetValue(Team1LogoUrlProperty, value);
        }

        public static readonly BindableProperty Team2LogoUrlProperty = BindableProperty.Create(
            nameof(Team2LogoUrl), typeof(string), typeof(EventPageHeaderView), 
            defaultBindingMode: BindingMode.OneWay, 
            propertyChanged: HandleTeam2LogoUrlPropertyChanged);

        private static void HandleTeam2LogoUrlPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            (bindable as EventPageHeaderView)?.UpdateTeam2LogoUrl();
        }

        public string Team2LogoUrl
        {
            get => (string)GetValue(Team2LogoUrlProperty);
            set => SetValue(Team2LogoUrlProperty, value);
        }

        /// <summary>
        /// When the time arrives it also ends the loading state, because its callback clears every
        /// placeholder before writing the text.
        /// </summary>
        public static readonly BindableProperty FormattedEventTimeProperty = BindableProperty.Create(
            nameof(FormattedEventTime), typeof(string), typeof(EventPageHeaderView), 
            defaultBindingMode: BindingMode.OneWay, 
            propertyChanged: HandleFormattedEventTimePropertyChanged);

        /// <summary>
        /// Placeholders are removed first, so a time that arrives before the names still removes
        /// all loading boxes. After that, the time label is updated in either layout, since both
        /// Init methods create _eventTimeLabel.
        /// </summary>
        private static void HandleFormattedEventTimePropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is not EventPageHeaderView view)
            {
                return;
            }

            if (bindable is EventPageHeaderView viewt)
            {
                viewt.RemoveLoadingViews();
            }

            view.UpdateFormattedEventTime();
        }

        public string FormattedEventTime
        {
            get => (string)GetValue(FormattedEventTimeProperty);
            set => SetValue(FormattedEventTimeProperty, value);
        }

        /// <summary>
        /// The text is shown in upper case in the center label. A null value hides the center
        /// circle.
        /// </summary>
        public static readonly BindableProperty AtOrVsTextProperty = BindableProperty.Create(
            nameof(AtOrVsText), typeof(string), typeof(EventPageHeaderView), 
            defaultBindingMode: BindingMode.OneWay, 
            propertyChanged: HandleAtOrVsTextPropertyChanged);

        private static void HandleAtOrVsTextPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            (bindable as EventPageHeaderView)?.UpdateAtOrVsText();
        }

        public string AtOrVsText
        {
            get => (string)GetValue(AtOrVsTextProperty);
            set => SetValue(AtOrVsTextProperty, value);
        }

        /// <summary>
        /// In the logo layout this shows or hides the watch tag under the time. In the text layout
        /// it sets IsWatch on the tag and switches the row spacing between 5 and 0.
        /// </summary>
        public static readonly BindableProperty IsStreamingAvailableProperty = BindableProperty.Create(
            nameof(IsStreamingAvailable), typeof(bool), typeof(EventPageHeaderView), 
            defaultBindingMode: BindingMode.OneWay, 
            propertyChanged: HandleIsStreamingAvailablePropertyChanged);

        private static void HandleIsStreamingAvailablePropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            (bindable as EventPageHeaderView)?.UpdateIsStreamingAvailable();
        }

        public bool IsStreamingAvailable
        {
            get => (bool)GetValue(IsStreamingAvailableProperty);
            set => SetValue(IsStreamingAvailableProperty, value);
        }

        /// <summary>
        /// IsLive takes effect only in the text layout. UpdateIsLive does nothing when
        /// _eventTimeStackLayout exists.
        /// </summary>
        public static readonly BindableProperty IsLiveProperty = BindableProperty.Create(
            nameof(IsLive), typeof(bool), typeof(EventPageHeaderView),
            defaultBindingMode: BindingMode.OneWay,
            propertyChanged: HandleIsLivePropertyChanged);

        private static void HandleIsLivePropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            (bindable as EventPageHeaderView)?.UpdateIsLive();
        }

        public bool IsLive
        {
            get => (bool)GetValue(IsLiveProperty);
            set => SetValue(IsLiveProperty, value);
        }

        /// <summary>
        /// EventName is used only by the text layout. A new value clears the placeholders and
        /// replaces the event name label.
        /// </summary>
        public static readonly BindableProperty EventNameProperty = BindableProperty.Create(
            nameof(EventName), typeof(string), typeof(EventPageHeaderView), 
            defaultBindingMode: BindingMode.OneWay, 
            propertyChanged: HandleEventNamePropertyChanged);

        /// <summary>
        /// The placeholders are removed even when the view is in the logo layout. In that layout
        /// UpdateTeamNamesNoLogos then returns early, because _eventNameLabel is null.
        /// </summary>
        private static void HandleEventNamePropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is not EventPageHeaderView view)
            {
                return;
            }

            if (bindable is EventPageHeaderView viewt)
            {
                viewt.RemoveLoadingViews();
            }

            view.UpdateTeamNamesNoLogos();
        }

        public string EventName
        {
            get => (string)GetValue(EventNameProperty);
            set => SetValue(EventNameProperty, value);
        }

        /// <summary>
        /// HasLogos is nullable. Null leaves the layout unchanged, and true or false rebuilds the
        /// grid only when it differs from the current layout.
        /// </summary>
        public static readonly BindableProperty HasLogosProperty = BindableProperty.Create(
            nameof(HasLogos), typeof(bool?), typeof(EventPageHeaderView), 
            defaultBindingMode: BindingMode.OneWay,
            propertyChanged: HandleHasLogosPropertyChanged);

        private static void HandleHasLogosPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            (bindable as EventPageHeaderView)?.UpdateHasLogos();
        }
        
        public bool? HasLogos
        {
            get => (bool?)GetValue(HasLogosProperty);
            set => SetValue(HasLogosProperty, value);
        }
        
        /// <summary>
        /// The team ids and EventModel have no change callbacks. They are read only when a team
        /// area is tapped.
        /// </summary>
        public static readonly BindableProperty Team1IdProperty = BindableProperty.Create(
            nameof(Team1Id), typeof(int?), typeof(EventPageHeaderView), 
            defaultBindingMode: BindingMode.OneWay);
        
        public int? Team1Id
        {
            get => (int?) GetValue(Team1IdProperty);
            set => SetValue(Team1IdProperty, value);
        }
        
        public static readonly BindableProperty Team2IdProperty = BindableProperty.Create(
            nameof(Team2Id), typeof(int?), typeof(EventPageHeaderView), 
            defaultBindingMode: BindingMode.OneWay);
        
        public int? Team2Id
        {
            get => (int?) GetValue(Team2IdProperty);
            set => SetValue(Team2IdProperty, value);
        }
        
        /// <summary>
        /// Only EventGroupId is read from this model, and it is passed to the repository check for
        /// team pages.
        /// </summary>
        public static readonly BindableProperty EventModelProperty = BindableProperty.Create(
            nameof(EventModel), typeof(Event), typeof(EventPageHeaderView), 
            defaultBindingMode: BindingMode.OneWay);
        
        public Event EventModel
        {
            get => (Event) GetValue(EventModelProperty);
            set => SetValue(EventModelProperty, value);
        }

        /// <summary>
        /// In the logo layout this is team 1's name label, replaced by a new instance on every name
        /// update.
        /// </summary>
        private Label _team1NameLabel;

        /// <summary>
        /// The spans are recreated on each name update, and these fields point at the latest ones.
        /// </summary>
        private Span _team1NameSpan;
        private Span _team1RankSpan;

        private Label _team2NameLabel;
        private Span _team2NameSpan;
        private Span _team2RankSpan;
        
        /// <summary>
        /// This is the single name line of the text layout. It is replaced rather than edited on
        /// each update.
        /// </summary>
        private Label _eventNameLabel;

        private Image _team1LogoImage;
        private Image _team2LogoImage;

        /// <summary>
        /// Loading boxes are created only when data is missing at init time and stay null
        /// otherwise. RemoveLoadingViews accepts null entries.
        /// </summary>
        private LoadingBox _team1NameLoadingBox;
        private LoadingBox _team1LogoLoadingBox;
        private LoadingBox _team2NameLoadingBox;
        private LoadingBox _team2LogoLoadingBox;
        private LoadingBox _timeLoadingBox;

        /// <summary>
        /// The center circle and center label exist only in the logo layout. In the text layout
        /// they stay null and UpdateAtOrVsText skips them.
        /// </summary>
        private BoxView _centerCircle;
        private Label _centerLabel;
        private Label _eventTimeLabel;
        /// <summary>
        /// This is non-null only in the logo layout. UpdateIsStreamingAvailable and UpdateIsLive
        /// test it to tell which layout is active.
        /// </summary>
        private StackLayout _eventTimeStackLayout;

        /// <summary>
        /// In the logo layout the tag is created the first time streaming is available. The text
        /// layout creates it immediately at init.
        /// </summary>
        private Lazy<TagsLabel> _watchTagLabel;

        /// <summary>
        /// Each Init method sets this flag. CreateTeamNameSpan and CreateTeamRankSpan choose their
        /// styles from it, so it must be set before any span is built.
        /// </summary>
        private bool _isWithLogos = false;

        /// <summary>
        /// The tap grids exist only when team pages were enabled at init. Each one holds a team's
        /// logo and name, so a tap on either navigates.
        /// </summary>
        private TapGrid _team1TapGrid;
        private TapGrid _team2TapGrid;

        /// <summary>
        /// The navigation context and logo repository are resolved once, in the constructor, from
        /// the app's dependency locator.
        /// </summary>
        private readonly IGamingNavigationContext _navigationContext;

        private readonly ITeamLogosRepository _teamLogosRepository;

        /// <summary>
        /// The EventName loading state starts the text layout and every other state starts the logo
        /// layout. If no property values are set yet, the names are null and init adds loading
        /// placeholders.
        /// </summary>
        public EventPageHeaderView(EventPageHeader.LoadingStateEnum loadingState)
        {
            BackgroundColor = ArenaColors.Get(ColorName.Grey, 900);

            _navigationContext = NativeApp.Instance.DependencyLocator.Get<IGamingNavigationContext>();

            _teamLogosRepository = NativeApp.Instance.DependencyLocator.Get<ITeamLogosRepository>();

            if (loadingState == EventPageHeader.LoadingStateEnum.EventName)
            {
                InitWithoutLogos();
            }
            else
            {
                InitWithLogos();
            }
        }

        /// <summary>
        /// Builds three columns with the middle one 0.725 of a side column. For example, a 375-wide
        /// view minus 32 of padding and 16 of spacing leaves 327, which splits as 327/2.725 = 120
        /// per side and 87 in the middle.
        /// </summary>
        private void InitWithLogos()
        {
            // The flag is set before UpdateTeamNamesWithLogos runs below, because the span styles
            // depend on it.
            _isWithLogos = true;
            
            Padding = new Thickness(16, 24, 16, 22);
            ColumnSpacing = 8;

            ColumnDefinitions.Add(new ColumnDefinition {Width = GridLength.Star});
            ColumnDefinitions.Add(new ColumnDefinition {Width = new GridLength(0.725, GridUnitType.Star)});
            ColumnDefinitions.Add(new ColumnDefinition {Width = GridLength.Star});

            RowSpacing = 10;

            // Row 0 is 32 high to fit the 32 by 32 logos. Row 1 holds the names and the time.
            RowDefinitions.Add(new RowDefinition { Height = 32});
            RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto});

            _team1NameLabel = CreateTeamNameLabel();
            _team2NameLabel = CreateTeamNameLabel();

            _team1LogoImage = CreateTeamLogoImage();
            // The sources come from the current URLs, so a rebuild after a HasLogos switch keeps
            // logos that are already known.
            _team1LogoImage.Source = Team1LogoUrl;
            _team2LogoImage = CreateTeamLogoImage();
            _team2LogoImage.Source = Team2LogoUrl;

            // Each tap grid spans both rows and receives its name label at row 1 later. Team 1's
            // tap grid stays in the default column 0.
            if (FeatureManager.IsTeamPagesEnabled())
            {
                _team1TapGrid = CreateTeamTapGrid(new Command(NavigateToTeam1Page));
                _team1TapGrid.Children.Add(_team1LogoImage);
                Grid.SetRowSpan(_team1TapGrid, 2);

                _team2TapGrid = CreateTeamTapGrid(new Command(NavigateToTeam2Page));
                _team2TapGrid.Children.Add(_team2LogoImage);
                Grid.SetRowSpan(_team2TapGrid, 2);
                Grid.SetColumn(_team2TapGrid, 2);
            }

            // This fills in the names only when both are already known. Otherwise the name
            // callbacks fill them in later.
            UpdateTeamNamesWithLogos();

            // The label is 27 wide like the circle and is moved down 10 against the circle's 6, so
            // the text sits inside the circle.
            _centerLabel = new Label
            {
                Style = LabelStyles.Get(LabelStyleType.Body, isBold: true, font: LabelFont.Saira),
                WidthRequest = 27,
                HorizontalTextAlignment = TextAlignment.Center,
                HorizontalOptions = LayoutOptions.Center,
                TextColor = ArenaColors.Get(ColorName.Grey, 300),
                TranslationY = 10,
                Text = AtOrVsText?.ToUpper()
            };

            // This label starts with the current time, which matters when the grid is rebuilt
            // after the time is already known.
            _eventTimeLabel = new Label
            {
                Style = LabelStyles.Get(LabelStyleType.Body, LabelStyleSize.Small),
                LineHeight = 1,
                HorizontalOptions = LayoutOptions.Center,
                HorizontalTextAlignment = TextAlignment.Center,
                TextColor = ArenaColors.Get(ColorName.Grey, 400),
                Margin = new Thickness(0, 5, 0, 0),
                VerticalOptions = LayoutOptions.Start,
                Text = FormattedEventTime
            };

            // The stack lets the watch tag be appended under the time label, 12 units below it.
            _eventTimeStackLayout = new StackLayout
            {
                Spacing = 12,
                Children = { _eventTimeLabel }
            };

            // A corner radius of half the 27 size makes the box a circle. It is visible only while
            // AtOrVsText is non-null.
            _centerCircle = new BoxView
            {
                HeightRequest = 27,
                WidthRequest = 27,
                CornerRadius = 13.5,
                VerticalOptions = LayoutOptions.Start,
                HorizontalOptions = LayoutOptions.Center,
                TranslationY = 6,
                IsVisible = AtOrVsText != null,
                Color = ArenaColors.Get(ColorName.Grey, 800)
            };

            // The tag is only declared here. UpdateIsStreamingAvailable creates it and adds it to
            // the time stack when streaming is available.
            _watchTagLabel = new Lazy<TagsLabel>(
                () => new TagsLabel
                {
                    HasRightSidePadding = false,
                    IsWatch = true,
                    HorizontalOptions = LayoutOptions.Center
                });

            // Placeholders depend only on Team1Name. The name boxes go in row 1 of columns 0 and
            // 2, the round 32-unit logo boxes in row 0, and the time box in row 1 of column 1.
            if (Team1Name == null)
            {
                _team1NameLoadingBox = CreateLoadingBox();
                _team1NameLoadingBox.Margin = new Thickness(0, 0, 0, 10);

                _team2NameLoadingBox = CreateLoadingBox();
                _team1NameLoadingBox.TranslationY = 4;
                _team2NameLoadingBox.TranslationY = 4;

                _team1LogoLoadingBox = CreateLoadingBox();
                _team1LogoLoadingBox.HeightRequest = 32;
                _team1LogoLoadingBox.WidthRequest = 32;
                _team1LogoLoadingBox.CornerRadius = 16;

                _team2LogoLoadingBox = CreateLoadingBox();
                _team2LogoLoadingBox.HeightRequest = 32;
                _team2LogoLoadingBox.WidthRequest = 32;
                _team2LogoLoadingBox.CornerRadius = 16;

                _timeLoadingBox = CreateLoadingBox();
                _timeLoadingBox.TranslationY = 5;
                _timeLoadingBox.HeightRequest = 9;
                _timeLoadingBox.WidthRequest = 49;

                Grid.SetRow(_team1NameLoadingBox, 1);
                Grid.SetRow(_timeLoadingBox, 1);

                Grid.SetColumn(_timeLoadingBox, 1);
                Grid.SetColumn(_team2NameLoadingBox, 2);

                Grid.SetColumn(_team2LogoLoadingBox, 2);

                Grid.SetRow(_team2NameLoadingBox, 1);
                Children.Add(_team1NameLoadingBox);
                Children.Add(_team2NameLoadingBox);
                Children.Add(_team1LogoLoadingBox);
                Children.Add(_team2LogoLoadingBox);
                Children.Add(_timeLoadingBox);
            }
            
            // The time stack takes row 1 of the middle column, while the circle and center label
            // share row 0 there.
            Grid.SetRow(_eventTimeStackLayout, 1);
            Grid.SetColumn(_centerCircle, 1);
            Grid.SetColumn(_centerLabel, 1);
            Grid.SetColumn(_eventTimeStackLayout, 1);

            // The children are added in order, so the center label, added after the circle, is
            // drawn on top of it.
            if (FeatureManager.IsTeamPagesEnabled())
            {
                Children.Add(_team1TapGrid);
                Children.Add(_team2TapGrid);
            }
            else
            {
                Children.Add(_team1LogoImage);
                Grid.SetColumn(_team2LogoImage, 2);
                Children.Add(_team2LogoImage);
            }
            
            Children.Add(_centerCircle);
            Children.Add(_centerLabel);
            Children.Add(_eventTimeStackLayout);

            // This applies the starting streaming state. If streaming is already available, the
            // watch tag is created and added under the time.
            UpdateIsStreamingAvailable();
        }

        /// <summary>
        /// Builds a single-column grid with an auto-height row for the name and a 20-high row for
        /// the time and watch tag. The row gap is 5 only when streaming is available.
        /// </summary>
        private void InitWithoutLogos()
        {
            _isWithLogos = false;

            Padding = new Thickness(16, 16, 32, 16);
            RowSpacing = IsStreamingAvailable ? 5 : 0;

            RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            RowDefinitions.Add(new RowDefinition { Height = 20 });

            // Two placeholders are shown, a name bar in row 0 and a time bar in row 1, both
            // aligned to the start.
            if (EventName == null)
            {
                _team1NameLoadingBox = CreateLoadingBox();
                _team1NameLoadingBox.HeightRequest = 13;
                _team1NameLoadingBox.WidthRequest = 131;
                _team1NameLoadingBox.HorizontalOptions = LayoutOptions.Start;

                _timeLoadingBox = CreateLoadingBox();
                _timeLoadingBox.HorizontalOptions = LayoutOptions.Start;
                _timeLoadingBox.TranslationY = 8;
                _timeLoadingBox.WidthRequest = 90;
                _timeLoadingBox.HeightRequest = 13;
                Grid.SetRow(_timeLoadingBox, 1);

                Children.Add(_team1NameLoadingBox);
                Children.Add(_timeLoadingBox);
            }

            // The label is created here but added to the grid only when EventName is known.
            // Otherwise the EventName callback adds it later.
            _eventNameLabel = CreateEventNameLabel();
            UpdateTeamNamesNoLogos();
            
            _eventTimeLabel = new Label
            {
                Style = LabelStyles.Get(LabelStyleType.Body, LabelStyleSize.Medium, isBold: true),
                TextColor = ArenaColors.Get(ColorName.Grey, 400),
                Text = FormattedEventTime
            };

            // In this layout the tag is created at once and carries the time label inside it.
            // IsWatch and IsLive are read at creation, and later changes go through the Update
            // methods.
            _watchTagLabel = new Lazy<TagsLabel>(
                () => new TagsLabel
                {
                    IsWatch = IsStreamingAvailable,
                    IsLive = IsLive,
                    HorizontalOptions = LayoutOptions.FillAndExpand
                });
            
            _watchTagLabel.Value.Label = _eventTimeLabel;

            Grid.SetRow(_watchTagLabel.Value, 1);

            Children.Add(_watchTagLabel.Value);
        }

        /// <summary>
        /// Clears the definitions, the children and the view fields so the next Init starts from an
        /// empty grid. The tap grids and the layout flag are left as they are, and InitWithLogos
        /// sets the flag and creates new tap grids when team pages are enabled.
        /// </summary>
        private void ResetGrid()
        {
            ColumnDefinitions.Clear();
            RowDefinitions.Clear();
            Children.Clear();

            _eventNameLabel = null;
            _team1NameLabel = null;
            _team2NameLabel = null;

            _team1NameSpan = null;
            _team2NameSpan = null;

            _team1RankSpan = null;
            _team2NameSpan = null;

            _team1LogoImage = null;
            _team2LogoImage = null;

            _team1NameLoadingBox = null;
            _team1LogoLoadingBox = null;
            _team2NameLoadingBox = null;
            _team2LogoLoadingBox = null;
            _timeLoadingBox = null;

            _centerCircle = null;
            _centerLabel = null;
            _eventTimeLabel = null;
            _eventTimeStackLayout = null;

            _watchTagLabel = null;
        }

        /// <summary>
        /// The default bar is 76 by 12, anchored at the top and centered. Callers override the size
        /// and alignment as needed.
        /// </summary>
        private LoadingBox CreateLoadingBox()
        {
            var loadingBox = new LoadingBox
            {
                HeightRequest = 12,
                WidthRequest = 76,
                VerticalOptions = LayoutOptions.Start,
                HorizontalOptions = LayoutOptions.Center
            };
            return loadingBox;
        }

        /// <summary>
        /// Each placeholder is removed only while it is still a child, so repeated calls do nothing
        /// after the first one. The fields keep their references.
        /// </summary>
        private void RemoveLoadingViews()
        {
            if (_team1LogoLoadingBox != null && Children.Contains(_team1LogoLoadingBox))
            {
                Children.Remove(_team1LogoLoadingBox);
            }

            if (_team2LogoLoadingBox != null && Children.Contains(_team2LogoLoadingBox))
            {
                Children.Remove(_team2LogoLoadingBox);
            }

            if (_team1NameLoadingBox != null && Children.Contains(_team1NameLoadingBox))
            {
                Children.Remove(_team1NameLoadingBox);
            }

            if (_team2NameLoadingBox != null && Children.Contains(_team2NameLoadingBox))
            {
                Children.Remove(_team2NameLoadingBox);
            }

            if (_timeLoadingBox != null && Children.Contains(_timeLoadingBox))
            {
                Children.Remove(_timeLoadingBox);
            }
        }

        /// <summary>
        /// The empty FormattedString receives the spans later. The top padding is -1 on iOS and 1
        /// on other platforms.
        /// </summary>
        private static Label CreateTeamNameLabel()
        {
            return new Label
            {
                VerticalOptions = LayoutOptions.Start,
                HorizontalTextAlignment = TextAlignment.Center,
                FormattedText = new FormattedString(),
                Padding = new Thickness(0, Device.RuntimePlatform == Device.iOS ? -1 : 1, 0, 0)
            };
        }

        /// <summary>
        /// With withRanks the label is unstyled and holds spans, which carry their own styles.
        /// Otherwise it is styled for plain EventName text.
        /// </summary>
        private static Label CreateEventNameLabel(bool withRanks = false)
        {
            if (withRanks)
            {
                return new Label
                {
                    FormattedText = new FormattedString(),
                    LineHeight = 0.87
                };
            }

            return new Label
            {
                Style = LabelStyles.Get(
                    LabelStyleType.Display,
                    LabelStyleSize.Medium2,
                    font: LabelFont.Saira),
                TextColor = Color.White,
                LineHeight = 0.87
            };
        }

        /// <summary>
        /// Uses the Header Medium style in the logo layout and the larger Display Medium2 style in
        /// the text layout. A null team gives a span with null text.
        /// </summary>
        private Span CreateTeamNameSpan(string team)
        {
            return _isWithLogos 
                ? new Span
                {
                    Style = LabelStyles.Get(
                        LabelStyleType.Header,
                        LabelStyleSize.Medium,
                        font: LabelFont.Saira,
                        withAdjustedLineHeight: true, isSpan: true),
                    TextColor = ArenaColors.Get(ColorName.White),
                    Text = team?.ToUpper()
                }
                
                : new Span
                {
                    Style = LabelStyles.Get(
                        LabelStyleType.Display,
                        LabelStyleSize.Medium2,
                        font: LabelFont.Saira,
                        withAdjustedLineHeight: true, isSpan: true),
                    TextColor = ArenaColors.Get(ColorName.White),
                    Text = team?.ToUpper()
                };
        }

        /// <summary>
        /// The trailing spaces separate the rank from the name that follows it. Rank "5" becomes "5
        /// " in the logo layout and "5 " in the text layout.
        /// </summary>
        private Span CreateTeamRankSpan(string rank)
        {
            return _isWithLogos
                ? new Span
                {
                    Style = LabelStyles.Get(
                        LabelStyleType.Header,
                        LabelStyleSize.Small,
                        font: LabelFont.Saira,
                        withAdjustedLineHeight:true, isSpan: true),
                    TextColor = ArenaColors.Get(ColorName.Grey, 400),
                    Text = $"{rank}  "
                }
                : new Span
                {
                    Style = LabelStyles.Get(
                        LabelStyleType.Display,
                        LabelStyleSize.Small,
                        font: LabelFont.Saira,
                        withAdjustedLineHeight: true, isSpan: true),
                    TextColor = ArenaColors.Get(ColorName.Grey, 400),
                    Text = $"{rank} "
                };
        }
        
        private static Image CreateTeamLogoImage()
        {
            return new Image
            {
                HeightRequest = 32,
                WidthRequest = 32,
                HorizontalOptions = LayoutOptions.Center
            };
        }

        /// <summary>
        /// The inner rows copy the outer grid's first two rows, 32 and auto with a gap of 10, so a
        /// logo and name inside line up with the center column.
        /// </summary>
        private TapGrid CreateTeamTapGrid(Command teamPageNavigationCommand)
        {
            return new TapGrid
            {
                TapCommand = teamPageNavigationCommand,
                HorizontalOptions = LayoutOptions.Center,
                RowSpacing = 10,
                RowDefinitions = new RowDefinitionCollection
                {
                    new RowDefinition { Height = 32 },
                    new RowDefinition { Height = GridLength.Auto }
                }
            };
        }

        /// <summary>
        /// Navigation happens only when the id is set and not 0 and the repository reports team
        /// pages enabled for the event's group. A null EventModel passes a null group id. Otherwise
        /// the tap does nothing.
        /// </summary>
        private void NavigateToTeam1Page()
        {
            if (Team1Id is not null 
                && Team1Id != 0
                && _teamLogosRepository is not null
                && _teamLogosRepository.IsTeamPagesEnabled(EventModel?.EventGroupId))
            {
                // Opens a deeplink built from the team id through the navigation context, if one
                // was resolved.
                _navigationContext?.OpenDeeplink($"dksb://sb/team/{Team1Id}");
            }
        }
        
        /// <summary>
        /// Follows the same rules as NavigateToTeam1Page, using team 2's id.
        /// </summary>
        private void NavigateToTeam2Page()
        {
            if (Team2Id is not null 
                && Team2Id != 0
                && _teamLogosRepository is not null
                && _teamLogosRepository.IsTeamPagesEnabled(EventModel?.EventGroupId))
            {
                _navigationContext?.OpenDeeplink($"dksb://sb/team/{Team2Id}");
            }
        }

        /// <summary>
        /// A non-null URL clears every placeholder, not only the logo box. In the text layout
        /// _team1LogoImage is null, so nothing happens.
        /// </summary>
        private void UpdateTeam1LogoUrl()
        {
            if (Team1LogoUrl == null)
            {
                return;
            }

            TryActOnObject(_team1LogoImage, view =>
            {
                RemoveLoadingViews();
                view.Source = Team1LogoUrl;
            });
        }

        private void UpdateTeam2LogoUrl()
        {
            if (Team2LogoUrl == null)
            {
                return;
            }

            TryActOnObject(_team2LogoImage, view =>
            {
                RemoveLoadingViews();
                view.Source = Team2LogoUrl;
            });
        }

        /// <summary>
        /// Writes the time into whichever time label the current layout created.
        /// </summary>
        private void UpdateFormattedEventTime()
        {
            TryActOnObject(_eventTimeLabel, view =>
            {
                view.Text = FormattedEventTime;
            });
        }

        /// <summary>
        /// The text and the circle's visibility are updated together, so a null value also hides
        /// the circle.
        /// </summary>
        private void UpdateAtOrVsText()
        {
            TryActOnObject(_centerLabel, view =>
            {
                view.Text = AtOrVsText?.ToUpper();
            });

            TryActOnObject(_centerCircle, view =>
            {
                view.IsVisible = AtOrVsText != null;
            });
        }

        /// <summary>
        /// A null stack means the text layout, where only the row gap and the tag's IsWatch change.
        /// In the logo layout, the first time this is true, reading Value creates the tag and adds
        /// it under the time, and later calls only toggle its visibility.
        /// </summary>
        private void UpdateIsStreamingAvailable()
        {
            if (_eventTimeStackLayout == null)
            {
                RowSpacing = IsStreamingAvailable ? 5 : 0;
                _watchTagLabel.Value.IsWatch = IsStreamingAvailable;
                return;
            }

            if (IsStreamingAvailable)
            {
                if (!_watchTagLabel.IsValueCreated)
                {
                    _eventTimeStackLayout.Children.Add(_watchTagLabel.Value);
                }
                else
                {
                    _watchTagLabel.Value.IsVisible = true;
                }
            }
            else
            {
                if (_watchTagLabel.IsValueCreated)
                {
                    _watchTagLabel.Value.IsVisible = false;
                }
            }
        }

        /// <summary>
        /// Runs the action only for a non-null object and reports whether it ran. The callers
        /// ignore the result.
        /// </summary>
        private bool TryActOnObject<T>(T obj, Action<T> action)
        {
            if (obj == null)
            {
                return false;
            }

            action.Invoke(obj);
            return true;
        }

        /// <summary>
        /// In the text layout this pushes the live state into the already created tag.
        /// </summary>
        private void UpdateIsLive()
        {
            if (_eventTimeStackLayout == null)
            {
                _watchTagLabel.Value.IsLive = IsLive;
            }
        }

        /// <summary>
        /// Picks the name rebuild that matches the current layout.
        /// </summary>
        private void UpdateNameData()
        {
            if (_isWithLogos)
            {
                UpdateTeamNamesWithLogos();
            }
            else
            {
                UpdateTeamNamesNoLogos();
            }
        }

        /// <summary>
        /// Rebuilds the event name line, which needs both EventName and an existing label. It shows
        /// EventName in upper case unless the college feature is on and at least one rank is set.
        /// In that case it builds spans from the team names, for example rank "3" with "Alpha" and
        /// "Beta" giving "3 ", "ALPHA", "  @  ", "BETA".
        /// </summary>
        private void UpdateTeamNamesNoLogos()
        {
            if (EventName == null || _eventNameLabel == null)
            {
                return;
            }

            RemoveLoadingViews();
            // The old label is taken out before its replacement is added. If it was never added,
            // the removal has no effect.
            Children.Remove(_eventNameLabel);

            if (!FeatureManager.IsCollegeConferenceNavigationEnabled()
                || (string.IsNullOrEmpty(Team1Rank) && string.IsNullOrEmpty(Team2Rank)))
            {
                _eventNameLabel = CreateEventNameLabel();
                _eventNameLabel.Text = EventName.ToUpper();
            }
            else
            {
                _eventNameLabel = CreateEventNameLabel(true);

                if (!string.IsNullOrEmpty(Team1Rank))
                {
                    _team1RankSpan = CreateTeamRankSpan(Team1Rank);
                    _eventNameLabel.FormattedText.Spans.Add(_team1RankSpan);
                }

                _team1NameSpan = CreateTeamNameSpan(Team1Name);
                _eventNameLabel.FormattedText.Spans.Add(_team1NameSpan);

                var atSpan = CreateTeamNameSpan("  @  ");
                _eventNameLabel.FormattedText.Spans.Add(atSpan);
                
                if (!string.IsNullOrEmpty(Team2Rank))
                {
                    _team2RankSpan = CreateTeamRankSpan(Team2Rank);
                    _eventNameLabel.FormattedText.Spans.Add(_team2RankSpan);
                }

                _team2NameSpan = CreateTeamNameSpan(Team2Name);
                _eventNameLabel.FormattedText.Spans.Add(_team2NameSpan);
            }

            Children.Add(_eventNameLabel);
        }

        /// <summary>
        /// Rebuilds both name labels, which needs both names and both labels. The old labels are
        /// removed from the grid and from both tap grids, since they may be in either. A rank is
        /// inserted at index 0 so it comes before the name.
        /// </summary>
        private void UpdateTeamNamesWithLogos()
        {
            if (Team1Name == null || Team2Name == null || _team1NameLabel == null || _team2NameLabel == null)
            {
                return;
            }

            RemoveLoadingViews();
            Children.Remove(_team1NameLabel);
            Children.Remove(_team2NameLabel);

            _team1TapGrid?.Children?.Remove(_team1NameLabel);
            _team2TapGrid?.Children?.Remove(_team2NameLabel);

            _team1NameLabel = CreateTeamNameLabel();
            _team2NameLabel = CreateTeamNameLabel();

            _team1NameSpan = CreateTeamNameSpan(Team1Name);
            _team2NameSpan = CreateTeamNameSpan(Team2Name);

            _team1NameLabel.FormattedText.Spans.Add(_team1NameSpan);
            _team2NameLabel.FormattedText.Spans.Add(_team2NameSpan);

            if (FeatureManager.IsCollegeConferenceNavigationEnabled())
            {
                if (!string.IsNullOrEmpty(Team1Rank))
                {
                    _team1RankSpan = CreateTeamRankSpan(Team1Rank);
                    _team1NameLabel.FormattedText.Spans.Insert(0, _team1RankSpan);
                }

                if (!string.IsNullOrEmpty(Team2Rank))
                {
                    _team2RankSpan = CreateTeamRankSpan(Team2Rank);
                    _team2NameLabel.FormattedText.Spans.Insert(0, _team2RankSpan);
                }
            }

            // With tap grids, each name goes in row 1 of its team's tap grid. Without them, the
            // names go in row 1 of columns 0 and 2 of the outer grid.
            if (_team1TapGrid != null && _team2TapGrid != null)
            {
                _team1TapGrid.Children.Add(_team1NameLabel, 0, 1);
                _team2TapGrid.Children.Add(_team2NameLabel, 0, 1);
            }
            else
            {
                Children.Add(_team1NameLabel, 0, 1);
                Children.Add(_team2NameLabel, 2, 1);
            }
        }

        /// <summary>
        /// At most one branch runs, because the first one clears _isWithLogos while HasLogos stays
        /// false. The new layout reads the current property values, so known data appears without
        /// waiting for more callbacks.
        /// </summary>
        private void UpdateHasLogos()
        {
            if (HasLogos.HasValue && !HasLogos.Value && _isWithLogos)
            {
                ResetGrid();
                InitWithoutLogos();
            }

            if (HasLogos.HasValue && HasLogos.Value && !_isWithLogos)
            {
                ResetGrid();
                InitWithLogos();
            }
        }
    }
}
