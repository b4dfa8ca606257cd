/*
 * Renders a two-team scorecard as a Xamarin.Forms grid: a top row for the event time, watch tag
 * and an optional baseball base image, then one row per team with a possession marker, optional
 * logo, optional rank and upper-cased name, plus a right-aligned strip of interval views spanning
 * all rows. Init, run from the constructor, builds every child view once. Each bindable property's
 * change callback casts the bindable to the view and calls an Update method that writes the new
 * value into those children. Placeholder loading boxes fill the rows until the first Team1Name
 * change removes them. Possession changes are animated step by step, and IsCompact and
 * HasIntervalNames resize the first row and the row spacing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ALVITIA.Native.Accessibility;
using ALVITIA.Native.Arena;
using Label = ALVITIA.Native.Arena.Label;
using ALVITIA.Native.Utilities.Features;
using ALVITIA.Native.ViewModels;
using ALVITIA.Native.ViewModels.EventPage;
using Xamarin.Forms;

namespace ALVITIA.Native.Views.EventPage
{
  /// <summary>
  /// Grid layout: row 0 holds time and tags, rows 1 and 2 hold team 1 and team 2. Column 0 is a
  /// fixed 16-wide possession column, column 1 holds logos, column 2 (star) holds team names and
  /// intervals, and column 3 is auto-sized.
  /// </summary>
  public class ScorecardView : A11yGrid
  {
    /// <summary>
    /// Forwarded to the watch tag label by UpdateIsLive.
    /// </summary>
    public static readonly BindableProperty IsLiveProperty = BindableProperty.Create("IsLive", typeof(bool),
      typeof(ScorecardView), null, BindingMode.OneWay, null,
      HandleIsLivePropertyChanged);

    /// <summary>
    /// Nullable; UpdateHasLogos treats null the same as false and removes both logo images.
    /// </summary>
    public static readonly BindableProperty HasLogosProperty = BindableProperty.Create("HasLogos",
      typeof(bool?), typeof(ScorecardView), null,
      BindingMode.OneWay, null, HandleHasLogosPropertyChanged);

    /// <summary>
    /// The intervals are turned into ScorecardIntervalView children by UpdateScorecardIntervals,
    /// which reuses existing views by position where it can.
    /// </summary>
    public static readonly BindableProperty ScorecardIntervalsProperty = BindableProperty.Create(
      "ScorecardIntervals", typeof(IEnumerable<IScorecardIntervalViewModel>), typeof(ScorecardView), null,
      BindingMode.OneWay,
      null, HandleScorecardIntervalsPropertyChanged);

    /// <summary>
    /// Defaults to None. The callback passes both old and new states, so UpdatePossessionState can
    /// choose an animation for the transition.
    /// </summary>
    public static readonly BindableProperty PossessionStateProperty = BindableProperty.Create("PossessionState",
      typeof(EventPossessionState), typeof(ScorecardView), EventPossessionState.None,
      BindingMode.OneWay, null, HandlePossessionStatePropertyChanged);

    /// <summary>
    /// The string is used as the base image source; null hides the image.
    /// </summary>
    public static readonly BindableProperty BaseballBaseDiamondsProperty =
      BindableProperty.Create("BaseballBaseDiamondsProperty", typeof(string), typeof(ScorecardView), null,
        BindingMode.OneWay,
        null, HandleBaseballBaseDiamondsPropertyChanged);

    /// <summary>
    /// Besides setting the label, a change to this property is the only thing that removes the
    /// loading placeholders.
    /// </summary>
    public static readonly BindableProperty Team1NameProperty = BindableProperty.Create("Team1Name",
      typeof(string), typeof(ScorecardView), null,
      BindingMode.OneWay, null, HandleTeam1NamePropertyChanged);

    public static readonly BindableProperty Team2NameProperty = BindableProperty.Create("Team2Name",
      typeof(string), typeof(ScorecardView), null,
      BindingMode.OneWay, null, HandleTeam2NamePropertyChanged);

    /// <summary>
    /// The rank callbacks are inline lambdas. They only have an effect when the college conference
    /// navigation feature is on.
    /// </summary>
    public static readonly BindableProperty Team1RankProperty = BindableProperty.Create("Team1Rank",
      typeof(string), typeof(ScorecardView), null,
      BindingMode.OneWay, null, (bindable, _, _) => { (bindable as ScorecardView)?.UpdateTeam1Rank(); });

    public static readonly BindableProperty Team2RankProperty = BindableProperty.Create("Team2Rank",
      typeof(string), typeof(ScorecardView), null,
      BindingMode.OneWay, null, (bindable, _, _) => { (bindable as ScorecardView)?.UpdateTeam2Rank(); });

    public static readonly BindableProperty Team1LogoUrlProperty = BindableProperty.Create("Team1LogoUrl",
      typeof(string), typeof(ScorecardView), null,
      BindingMode.OneWay, null, HandleTeam1LogoUrlPropertyChanged);

    public static readonly BindableProperty Team2LogoUrlProperty = BindableProperty.Create("Team2LogoUrl",
      typeof(string), typeof(ScorecardView), null,
      BindingMode.OneWay, null, HandleTeam2LogoUrlPropertyChanged);

    /// <summary>
    /// Text for the event time label, which is shown inside the watch tag label.
    /// </summary>
    public static readonly BindableProperty FormattedEventTimeProperty = BindableProperty.Create(
      "FormattedEventTime", typeof(string), typeof(ScorecardView), null, BindingMode.OneWay, null,
      HandleFormattedEventTimePropertyChanged);

    /// <summary>
    /// The two possession stacks sit in column 0 of each team row and each holds that team's
    /// possession bar and red-zone tag. Whole stacks are slid vertically when possession moves
    /// between teams.
    /// </summary>
    private StackLayout _team1Stack, _team2Stack, _possessionAndRedZoneStackViewTeam1, _possessionAndRedZoneStackViewTeam2;
    private BoxView _team1Possession, _team2Possession;
    private Image _team1RedZone, _team2RedZone;
    private Label _team1NameLabel, _team2NameLabel, _team1RankLabel, _team2RankLabel;
    private Image _team1LogoImage, _team2LogoImage;
    private Label _eventTimeLabel;
    private TagsLabel _watchTagLabel;
    private Image _baseballBase;
    private StackLayout _intervalStackLayout;
    /// <summary>
    /// Placeholders shown before data arrives: the team boxes sit in rows 1 and 2, and the time box
    /// sits in row 0.
    /// </summary>
    private LoadingBox _team1LoadingBox, _team2LoadingBox, _timeLoadingBox;

    /// <summary>
    /// Starts false, so Init always gives row 0 its non-compact height of 20.
    /// </summary>
    private bool _isCompact;
    private bool _hasIntervalNames;
    
    public ScorecardView()
    {                      
      // Set before Init so that interval views created later default to showing interval names.
      _hasIntervalNames = true;
      BackgroundColor = ArenaColors.Get(ColorName.Grey, 900);
      Init();
    }

    /// <summary>
    /// The setter reapplies row heights at once. Interval views that already exist keep the compact
    /// flag and row spacing they were created with; only views created afterwards pick up the new
    /// values.
    /// </summary>
    public bool IsCompact
    {
      get => _isCompact;
      set
      {
        _isCompact = value;
        UpdateRowHeights();
      }
    }

    public bool HasIntervalNames
    {
      get => _hasIntervalNames;
      set
      {
        _hasIntervalNames = value;
        UpdateRowHeights();
      }
    }

    /// <summary>
    /// Compact mode gives row 0 a height of 18, or 0 when interval names are hidden, with a spacing
    /// of 8. Otherwise row 0 is 20 with a spacing of 12, whatever HasIntervalNames is. For example,
    /// compact with no names collapses the header row to 0 while rows 1 and 2 keep 18. The count
    /// guards only touch row 0 if it exists.
    /// </summary>
    private void UpdateRowHeights()
    {
      if (IsCompact)
      {
        if (RowDefinitions.Count >= 1)
        {
          RowDefinitions[0].Height = HasIntervalNames ? 18 : 0;
        }

        RowSpacing = 8;
      }
      else
      {
        if (RowDefinitions.Count >= 1)
        {
          RowDefinitions[0].Height = 20;
        }

        RowSpacing = 12;
      }
    }

    /// <summary>
    /// Bindables that are not a ScorecardView are ignored through the null-conditional call; the
    /// same pattern is used by the other handlers.
    /// </summary>
    private static void HandleIsLivePropertyChanged(BindableObject bindable, object oldValue, object newValue)
    {
      (bindable as ScorecardView)?.UpdateIsLive();
    }

    public bool IsLive
    {
      get => (bool)GetValue(IsLiveProperty);
      set => SetValue(IsLiveProperty, value);
    }

    private static void HandleHasLogosPropertyChanged(BindableObject bindable, object oldValue, object newValue)
    {
      (bindable as ScorecardView)?.UpdateHasLogos();
    }

    public bool? HasLogos
    {
      get => (bool?)GetValue(HasLogosProperty);
      set => SetValue(HasLogosProperty, value);
    }

    private static void HandleScorecardIntervalsPropertyChanged(BindableObject bindable, object oldValue,
      object newValue)
    {
      (bindable as ScorecardView)?.UpdateScorecardIntervals();
    }

    public IEnumerable<IScorecardIntervalViewModel> ScorecardIntervals
    {
      get => (IEnumerable<IScorecardIntervalViewModel>)GetValue(ScorecardIntervalsProperty);
      set => SetValue(ScorecardIntervalsProperty, value);
    }

    /// <summary>
    /// Unboxes both values to the enum so the update can compare the previous state with the new
    /// one.
    /// </summary>
    private static void HandlePossessionStatePropertyChanged(BindableObject bindable, object oldValue, object newValue)
    {
      (bindable as ScorecardView)?.UpdatePossessionState((EventPossessionState)oldValue,
        (EventPossessionState)newValue);
    }

    public EventPossessionState PossessionState
    {
      get => (EventPossessionState)GetValue(PossessionStateProperty);
      set => SetValue(PossessionStateProperty, value);
    }

    public string BaseballBaseDiamonds
    {
      get => (string)GetValue(BaseballBaseDiamondsProperty);
      set => SetValue(BaseballBaseDiamondsProperty, value);
    }

    private static void HandleBaseballBaseDiamondsPropertyChanged(BindableObject bindable, object oldValue,
      object newValue)
    {
      (bindable as ScorecardView).UpdateBaseballBase();
    }

    /// <summary>
    /// Removes the loading boxes before writing the name, so the first real name replaces every
    /// placeholder, including the time placeholder in row 0.
    /// </summary>
    private static void HandleTeam1NamePropertyChanged(BindableObject bindable, object oldValue, object newValue)
    {
      var _ = bindable as ScorecardView;
      if (bindable is not ScorecardView view)
      {
        return;
      }

      view.RemoveLoadingViews();
      _?.UpdateTeam1Name();
    }

    public string Team1Name
    {
      get => (string)GetValue(Team1NameProperty);
      set => SetValue(Team1NameProperty, value);
    }

    private static void HandleTeam2NamePropertyChanged(BindableObject bindable, object oldValue, object newValue)
    {
      (bindable as ScorecardView)?.UpdateTeam2Name();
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
      (bindable as ScorecardView)?.UpdateTeam1LogoUrl();
    }

    public string Team1LogoUrl
    {
      get => (string)GetValue(Team1LogoUrlProperty);
      set => SetValue(Team1LogoUrlProperty, value);
    }

    private static void HandleTeam2LogoUrlPropertyChanged(BindableObject bindable, object oldValue, object newValue)
    {
      (bindable as ScorecardView)?.UpdateTeam2LogoUrl();
    }

    public string Team2LogoUrl
    {
      get => (string)GetValue(Team2LogoUrlProperty);
      set => SetValue(Team2LogoUrlProperty, value);
    }

    private static void HandleFormattedEventTimePropertyChanged(BindableObject bindable, object oldValue,
      object newValue)
    {
      (bindable as ScorecardView)?.UpdateFormattedEventTime();
    }

    /// <summary>
    /// Unlike the name and logo updates, there is no null check, so a null time clears the label
    /// text.
    /// </summary>
    private void UpdateFormattedEventTime()
    {
      TryActOnObject(_eventTimeLabel, view => { view.Text = FormattedEventTime; });
    }

    public string FormattedEventTime
    {
      get => (string)GetValue(FormattedEventTimeProperty);
      set => SetValue(FormattedEventTimeProperty, value);
    }

    /// <summary>
    /// Runs the action only when the target is non-null and reports whether it ran. The callers
    /// here ignore the result.
    /// </summary>
    private static bool TryActOnObject<T>(T obj, Action<T> action)
    {
      if (obj == null)
      {
        return false;
      }

      action.Invoke(obj);
      return true;
    }

    private void Init()
    {
      // Left padding is 0 because column 0 already provides a fixed 16-unit gutter for the
      // possession markers.
      Padding = new Thickness(0, 16, 16, 16);
      ColumnSpacing = 0;
      ColumnDefinitions.Add(new ColumnDefinition {Width = 16});
      ColumnDefinitions.Add(new ColumnDefinition {Width = GridLength.Auto});
      ColumnDefinitions.Add(new ColumnDefinition {Width = GridLength.Star});
      ColumnDefinitions.Add(new ColumnDefinition {Width = GridLength.Auto});
      RowSpacing = 12;
      // _isCompact is still false here, so this always evaluates to 20. Later IsCompact changes go
      // through UpdateRowHeights.
      RowDefinitions.Add(new RowDefinition {Height = IsCompact ? 18 : 20});
      RowDefinitions.Add(new RowDefinition {Height = 18});
      RowDefinitions.Add(new RowDefinition {Height = 18});

      // Loading boxes span columns 0 to 2. The time box gets no row, so it lands in row 0, and it
      // is widened from 100 to 130.
      _team1LoadingBox = CreateLoadingBox();
      _team2LoadingBox = CreateLoadingBox();
      _timeLoadingBox = CreateLoadingBox();
      _timeLoadingBox.WidthRequest = 130;

      Grid.SetColumnSpan(_team1LoadingBox, 3);
      Grid.SetColumnSpan(_team2LoadingBox, 3);
      Grid.SetColumnSpan(_timeLoadingBox, 3);

      Grid.SetRow(_team1LoadingBox, 1);
      Grid.SetRow(_team2LoadingBox, 2);

      Children.Add(_team1LoadingBox);
      Children.Add(_team2LoadingBox);
      Children.Add(_timeLoadingBox);

      _team1NameLabel = CreateTeamNameLabel();
      _team2NameLabel = CreateTeamNameLabel();
      _team1RankLabel = CreateTeamRankLabel();
      _team2RankLabel = CreateTeamRankLabel();

      _team1Stack = CreateTeamStack(_team1NameLabel);
      _team2Stack = CreateTeamStack(_team2NameLabel);

      // A width of 16 matches column 0, so the marker stack fills that column exactly.
      _possessionAndRedZoneStackViewTeam1 = new StackLayout { Orientation = StackOrientation.Horizontal, WidthRequest = 16 };
      _possessionAndRedZoneStackViewTeam2 =  new StackLayout{Orientation = StackOrientation.Horizontal, WidthRequest = 16};
      Grid.SetColumn(_possessionAndRedZoneStackViewTeam1, 0);
      Grid.SetColumn(_possessionAndRedZoneStackViewTeam2, 0);

      _team1Possession = CreatePossessionView();
      _team2Possession = CreatePossessionView();
      _team1RedZone = CreateRedZoneTag();
      _team2RedZone = CreateRedZoneTag();

      // Each team's stack holds its possession bar and its red-zone tag. Both start hidden, and
      // the possession updates keep at most one of them in view once they settle.
      _possessionAndRedZoneStackViewTeam1.Children.Add(_team1Possession);
      _possessionAndRedZoneStackViewTeam1.Children.Add(_team1RedZone);
      _possessionAndRedZoneStackViewTeam2.Children.Add(_team2Possession);
      _possessionAndRedZoneStackViewTeam2.Children.Add(_team2RedZone);
      
      
      // Logos are placed in column 1 but are not added to Children here. UpdateHasLogos adds or
      // removes them.
      _team1LogoImage = CreateTeamLogoImage();
      _team2LogoImage = CreateTeamLogoImage();
   

      Grid.SetColumn(_team1LogoImage, 1);
      Grid.SetColumn(_team2LogoImage, 1);
      _eventTimeLabel = new Label
      {
        Style = LabelStyles.Get(LabelStyleType.Body, LabelStyleSize.Small),
        TextColor = ArenaColors.Get(ColorName.Grey, 400)
      };
      // The tag label wraps the time label, so time text and the live state share one element in
      // row 0.
      _watchTagLabel = new TagsLabel
      {
        Label = _eventTimeLabel,
        HorizontalOptions = LayoutOptions.FillAndExpand,
        VerticalOptions = LayoutOptions.Start,
      };
      _watchTagLabel.Padding = new Thickness(16, 0, 0, 0);

      // Starts with no source. UpdateBaseballBase fills it and toggles its visibility.
      _baseballBase = new Image();
      
      var tagStackLayout = new StackLayout{Orientation = StackOrientation.Horizontal, HorizontalOptions = LayoutOptions.Start}; 
      tagStackLayout.Children.Add(_watchTagLabel);
      tagStackLayout.Children.Add(_baseballBase);
      // No row is set, so the tag stack goes into row 0 across columns 0 to 2, alongside the time
      // loading box.
      Grid.SetColumnSpan(tagStackLayout, 3);

      Grid.SetRow(_possessionAndRedZoneStackViewTeam1, 1);
      Grid.SetRow(_possessionAndRedZoneStackViewTeam2, 2);
      Grid.SetRow(_team1LogoImage, 1);
      Grid.SetRow(_team2LogoImage, 2);

      // This overload takes column then row, which puts the team name stacks in column 2 of rows 1
      // and 2.
      Children.Add(_team1Stack, 2, 1);
      Children.Add(_team2Stack, 2, 2);
      Children.Add(_possessionAndRedZoneStackViewTeam1);
      Children.Add(_possessionAndRedZoneStackViewTeam2);
      Children.Add(tagStackLayout);
      
      // Occupies column 2 across all three rows and is end-aligned, so the interval columns sit at
      // the right edge of the name column beside the team names.
      _intervalStackLayout = new StackLayout {Orientation = StackOrientation.Horizontal, Spacing = 0, HorizontalOptions = LayoutOptions.End};
      Grid.SetColumn(_intervalStackLayout, 2);
      Grid.SetRowSpan(_intervalStackLayout, 3);
      Children.Add(_intervalStackLayout);
    }

    private void UpdateIsLive()
    {
      _watchTagLabel.IsLive = IsLive;
    }

    /// <summary>
    /// True adds both logo images to the grid in column 1. False or null removes them.
    /// </summary>
    private void UpdateHasLogos()
    {
      if (HasLogos.HasValue && (bool)HasLogos)
      {
        Children.Add(_team1LogoImage);
        Children.Add(_team2LogoImage);
      }
      else
      {
        Children.Remove(_team1LogoImage);
        Children.Remove(_team2LogoImage);
      }
    }

    /// <summary>
    /// A null name leaves the previous text in place. Otherwise the name is shown upper-cased, for
    /// example "Eagles" becomes "EAGLES".
    /// </summary>
    private void UpdateTeam1Name()
    {
      if (Team1Name == null)
      {
        return;
      }

      TryActOnObject(_team1NameLabel, view => { view.Text = Team1Name.ToUpper(); });
    }

    private void UpdateTeam2Name()
    {
      if (Team2Name == null)
      {
        return;
      }

      TryActOnObject(_team2NameLabel, view => { view.Text = Team2Name.ToUpper(); });
    }

    /// <summary>
    /// With the feature off, the stack keeps only the name label from CreateTeamStack. With it on,
    /// the stack is rebuilt: an empty or null rank shows the name alone, and otherwise the rank
    /// comes first, for example "12" followed by "EAGLES".
    /// </summary>
    private void UpdateTeam1Rank()
    {
      if (!FeatureManager.IsCollegeConferenceNavigationEnabled())
      {
        return;
      }

      _team1Stack.Children.Clear();
      
      if(string.IsNullOrEmpty(Team1Rank)){
        _team1RankLabel.Text = "";
        _team1Stack.Children.Add(_team1NameLabel);
      }
      else{
            _team1RankLabel.Text = Team1Rank;
            _team1Stack.Children.Add(_team1RankLabel);
            _team1Stack.Children.Add(_team1NameLabel);
      }
      
    }

    /// <summary>
    /// Mirrors UpdateTeam1Rank for the second team's stack and labels.
    /// </summary>
    private void UpdateTeam2Rank()
    {
      if (!FeatureManager.IsCollegeConferenceNavigationEnabled())
      {
        return;
      }

      _team2Stack.Children.Clear();

      if (string.IsNullOrEmpty(Team2Rank))
      {
        _team2RankLabel.Text = "";
        _team2Stack.Children.Add(_team2NameLabel);
      }
      else
      {
        _team2RankLabel.Text = Team2Rank;
        _team2Stack.Children.Add(_team2RankLabel);
        _team2Stack.Children.Add(_team2NameLabel);
      }             
    }

    /// <summary>
    /// A null URL keeps the current image. The string becomes an ImageSource through Xamarin.Forms'
    /// implicit string conversion.
    /// </summary>
    private void UpdateTeam1LogoUrl()
    {
      if (Team1LogoUrl == null)
      {
        return;
      }
      
      TryActOnObject(_team1LogoImage, view => { view.Source = Team1LogoUrl; });
    }

    /// <summary>
    /// Mirrors UpdateTeam1LogoUrl for the second team's logo.
    /// </summary>
    private void UpdateTeam2LogoUrl()
    {
      if (Team2LogoUrl == null)
      {
        return;
      }
      
      TryActOnObject(_team2LogoImage, view => { view.Source = Team2LogoUrl; });
    }
    
    /// <summary>
    /// Each step of an animation is awaited in order. Cross-team moves slide a whole marker stack
    /// by the vertical distance between the two stacks; for example, stacks at Y 40 and Y 70 give a
    /// 30-unit slide over 200 ms. In-row swaps slide the current marker left by its own width over
    /// 100 ms, hide it, start the other marker one width to the left, and slide it back to 0.
    /// </summary>
    private async void UpdatePossessionState(EventPossessionState oldValue, EventPossessionState newValue)
    {
      // Skips animation when the state is unchanged, when it jumps directly between red zones,
      // when it starts from None, or when the animation feature is off.
      if (oldValue == newValue ||
          (oldValue == EventPossessionState.Team2RedZone &&
           newValue == EventPossessionState.Team1RedZone) ||
          (oldValue == EventPossessionState.Team1RedZone &&
           newValue == EventPossessionState.Team2RedZone) ||
          oldValue == EventPossessionState.None ||
          !FeatureManager.IsPossessionAnimationEnabled())
      {
        // Sets visibility directly so that only the marker for the new state shows. When the new
        // state is None, nothing shows.
        _team1RedZone.IsVisible = newValue == EventPossessionState.Team1RedZone;
        _team1Possession.IsVisible = newValue == EventPossessionState.Team1Possession;
        _team2RedZone.IsVisible = newValue == EventPossessionState.Team2RedZone;
        _team2Possession.IsVisible = newValue == EventPossessionState.Team2Possession;
      }
      else if (oldValue == EventPossessionState.Team1Possession && newValue == EventPossessionState.Team2Possession) 
      {
        // Slide possession over to the opposite team

        await _possessionAndRedZoneStackViewTeam1.TranslateTo(_possessionAndRedZoneStackViewTeam1.TranslationX, _possessionAndRedZoneStackViewTeam2.Y - _possessionAndRedZoneStackViewTeam1.Y, 200, null);

        // After the slide, the bar is handed to team 2's stack.
        _team2Possession.IsVisible = true;
        _team1Possession.IsVisible = false;
        // Resetting the translation returns team 1's stack to its own row, now holding a hidden
        // bar.
        _possessionAndRedZoneStackViewTeam1.TranslationY = 0;
      }
      else if (oldValue == EventPossessionState.Team2Possession &&
               newValue == EventPossessionState.Team1Possession)
      {
        // Slide opposite-team possession over to the first team

        await _possessionAndRedZoneStackViewTeam2.TranslateTo(_possessionAndRedZoneStackViewTeam2.TranslationX, _possessionAndRedZoneStackViewTeam1.Y - _possessionAndRedZoneStackViewTeam2.Y, 200, null);

        _team1Possession.IsVisible = true;
        _team2Possession.IsVisible = false;
        _possessionAndRedZoneStackViewTeam2.TranslationY = 0;
      }
      else if (oldValue == EventPossessionState.Team1Possession && newValue == EventPossessionState.Team1RedZone)
      {
        // Swap possession for red zone

        await _team1Possession.TranslateTo(_team1Possession.TranslationX - _team1Possession.Width,
          _team1Possession.TranslationY,
          100, null);

        // Once the bar has slid out of view it is hidden and its offset cleared, so later
        // animations start from 0.
        _team1Possession.IsVisible = false;
        _team1Possession.TranslationX = 0;
        // Starts the tag one width to the left, so the next slide brings it to offset 0.
        _team1RedZone.TranslationX = -_team1RedZone.Width;
        _team1RedZone.IsVisible = true;
        await _team1RedZone.TranslateTo(_team1RedZone.TranslationX + _team1RedZone.Width,
          _team1RedZone.TranslationY, 100, null);
      }
      else if (oldValue == EventPossessionState.Team2Possession &&
               newValue == EventPossessionState.Team2RedZone)
      {
        // Swap opposite-team possession for opposite-team red zone

        await _team2Possession.TranslateTo(_team2Possession.TranslationX - _team2Possession.Width,
          _team2Possession.TranslationY,
          100, null);

        // Same hand-off as the team 1 case: hide the bar, clear its offset, then slide the
        // red-zone tag in from one width to the left.
        _team2Possession.IsVisible = false;
        _team2Possession.TranslationX = 0;
        _team2RedZone.TranslationX = -_team2RedZone.Width;
        _team2RedZone.IsVisible = true;
        await _team2RedZone.TranslateTo(_team2RedZone.TranslationX + _team2RedZone.Width,
          _team2RedZone.TranslationY, 100, null);
      }
      else if (oldValue == EventPossessionState.Team1RedZone &&
               newValue == EventPossessionState.Team1Possession)
      {
        // Swap red zone for possession

        await _team1RedZone.TranslateTo(_team1RedZone.TranslationX - _team1RedZone.Width,
          _team1RedZone.TranslationY,
          100, null);

        // Hides the tag and clears its offset, then brings team 1's possession bar in from the
        // left.
        _team1RedZone.IsVisible = false;
        _team1RedZone.TranslationX = 0;
        _team1Possession.TranslationX = -_team1Possession.Width;
        _team1Possession.IsVisible = true;
        await _team1Possession.TranslateTo(_team1Possession.TranslationX + _team1Possession.Width,
          _team1Possession.TranslationY,
          100, null);
      }
      else if (oldValue == EventPossessionState.Team2RedZone &&
               newValue == EventPossessionState.Team2Possession)
      {
        // Swap opposite-team red zone for opposite-team possession

        await _team2RedZone.TranslateTo(_team2RedZone.TranslationX - _team2RedZone.Width,
          _team2RedZone.TranslationY,
          100, null);

        // Same reverse swap for team 2: the red-zone tag leaves, and the possession bar slides in
        // from one width to the left.
        _team2RedZone.IsVisible = false;
        _team2RedZone.TranslationX = 0;
        _team2Possession.TranslationX = -_team2Possession.Width;
        _team2Possession.IsVisible = true;
        await _team2Possession.TranslateTo(_team2Possession.TranslationX + _team2Possession.Width,
          _team2Possession.TranslationY,
          100, null);
      }
      else if (oldValue == EventPossessionState.Team2RedZone &&
               newValue == EventPossessionState.Team1Possession)
      {
        // Swap opposite-team red zone for possession, then slide over to the first team

        await _team2RedZone.TranslateTo(_team2RedZone.TranslationX - _team2RedZone.Width,
          _team2RedZone.TranslationY,
          100, null);

        // First the red-zone tag is swapped for team 2's possession bar within team 2's row.
        _team2RedZone.IsVisible = false;
        _team2RedZone.TranslationX = 0;
        _team2Possession.TranslationX = -_team2Possession.Width;
        _team2Possession.IsVisible = true;
        await _team2Possession.TranslateTo(_team2Possession.TranslationX + _team2Possession.Width,
          _team2Possession.TranslationY,
          100, null);

        // Then team 2's stack slides up to team 1's row, and the bar is handed over before the
        // translation is reset.
        await _possessionAndRedZoneStackViewTeam2.TranslateTo(_possessionAndRedZoneStackViewTeam2.TranslationX,_possessionAndRedZoneStackViewTeam1.Y - _possessionAndRedZoneStackViewTeam2.Y, 200, null);
        _team1Possession.IsVisible = true;
        _team2Possession.IsVisible = false;
        _possessionAndRedZoneStackViewTeam2.TranslationY = 0;
      }
      else if (oldValue == EventPossessionState.Team1RedZone &&
               newValue == EventPossessionState.Team2Possession)
      {
        // Swap red zone for possession, then slide over to the opposite team

        await _team1RedZone.TranslateTo(_team1RedZone.TranslationX - _team1RedZone.Width,
          _team1RedZone.TranslationY,
          100, null);

        // Team 1's red-zone tag is swapped for its possession bar first, so the bar is what slides
        // down to team 2.
        _team1RedZone.IsVisible = false;
        _team1RedZone.TranslationX = 0;
        _team1Possession.TranslationX = -_team1Possession.Width;
        _team1Possession.IsVisible = true;
        await _team1Possession.TranslateTo(_team1Possession.TranslationX + _team1Possession.Width,
          _team1Possession.TranslationY,
          100, null);

        // Slides team 1's stack down to team 2's row. The bar is then handed to team 2 and team
        // 1's stack is reset in place.
        await _possessionAndRedZoneStackViewTeam1.TranslateTo(_possessionAndRedZoneStackViewTeam1.TranslationX, _possessionAndRedZoneStackViewTeam2.Y - _possessionAndRedZoneStackViewTeam1.Y, 200, null);
        
        _team2Possession.IsVisible = true;
        _team1Possession.IsVisible = false;
        _possessionAndRedZoneStackViewTeam1.TranslationY = 0;
      }
      else if (oldValue == EventPossessionState.Team1Possession && newValue == EventPossessionState.Team2RedZone)
      {
        // Slide possession over to the opposite team, then swap it for the opposite-team red zone

        await _possessionAndRedZoneStackViewTeam1.TranslateTo(_possessionAndRedZoneStackViewTeam1.TranslationX, _possessionAndRedZoneStackViewTeam2.Y - _possessionAndRedZoneStackViewTeam1.Y, 200, null);
        // After the cross-team slide, team 2's bar is visible and becomes the starting point for
        // the red-zone swap below.
        _team2Possession.IsVisible = true;
        _team1Possession.IsVisible = false;
        _possessionAndRedZoneStackViewTeam1.TranslationY = 0;

        await _team2Possession.TranslateTo(_team2Possession.TranslationX - _team2Possession.Width,
        _team2Possession.TranslationY,
        100, null);

        // Standard possession-to-red-zone swap in team 2's row.
        _team2Possession.IsVisible = false;
        _team2Possession.TranslationX = 0;
        _team2RedZone.TranslationX = -_team2RedZone.Width;
        _team2RedZone.IsVisible = true;
        await _team2RedZone.TranslateTo(_team2RedZone.TranslationX + _team2RedZone.Width,
        _team2RedZone.TranslationY, 100, null);
      }
      else if (oldValue == EventPossessionState.Team2Possession &&
      newValue == EventPossessionState.Team1RedZone)
      {

        // Slide opposite-team possession over to the first team, then swap it for the red zone

        await _possessionAndRedZoneStackViewTeam2.TranslateTo(_possessionAndRedZoneStackViewTeam2.TranslationX, _possessionAndRedZoneStackViewTeam1.Y - _possessionAndRedZoneStackViewTeam2.Y, 200, null);
        // After the slide up, team 1's bar is visible and is then swapped for team 1's red-zone
        // tag.
        _team1Possession.IsVisible = true;
        _team2Possession.IsVisible = false;
        _possessionAndRedZoneStackViewTeam2.TranslationY = 0;

        await _team1Possession.TranslateTo(_team1Possession.TranslationX - _team1Possession.Width,
          _team1Possession.TranslationY, 100, null);

        _team1Possession.IsVisible = false;
        _team1Possession.TranslationX = 0;
        _team1RedZone.TranslationX = -_team1RedZone.Width;
        _team1RedZone.IsVisible = true;
        await _team1RedZone.TranslateTo(_team1RedZone.TranslationX + _team1RedZone.Width,
        _team1RedZone.TranslationY, 100, null);
      }
      else
      {
        // Any other transition, such as moving to None, simply sets the visibility for the new
        // state.
        _team1RedZone.IsVisible = newValue == EventPossessionState.Team1RedZone;
        _team1Possession.IsVisible = newValue == EventPossessionState.Team1Possession;
        _team2RedZone.IsVisible = newValue == EventPossessionState.Team2RedZone;
        _team2Possession.IsVisible = newValue == EventPossessionState.Team2Possession;
      }
    }

    /// <summary>
    /// Null hides the base image. Any other string shows it and uses the string as its source.
    /// </summary>
    private void UpdateBaseballBase()
    {
      if (BaseballBaseDiamonds == null)
      {
        TryActOnObject(_baseballBase, view => { view.IsVisible = false; });
      }
      else
      {
        TryActOnObject(_baseballBase, view =>
        {
          view.IsVisible = true;
          view.Source = BaseballBaseDiamonds;
        });
      }
    }

    /// <summary>
    /// Null clears all interval views. If there are fewer intervals than views, all views are
    /// cleared and rebuilt. Otherwise views are updated in place by index and extra intervals get
    /// new views. For example, 3 views and 5 intervals updates three and appends two, while 5 views
    /// and 3 intervals clears and creates three.
    /// </summary>
    private void UpdateScorecardIntervals()
    {
      if (ScorecardIntervals == null)
      {
        _intervalStackLayout.Children.Clear();
      }
      else
      {
        // The sequence is materialised once so that it is enumerated only a single time.
        var intervalsList = ScorecardIntervals.ToList();

        if (intervalsList.Count < _intervalStackLayout.Children.Count)
        {
          _intervalStackLayout.Children.Clear();
        }

        for (var i = 0; i < intervalsList.Count; i++)
        {
          var interval = intervalsList[i];
          // A child at this index that is not a ScorecardIntervalView is not replaced. A new view
          // is appended at the end instead.
          if (i < _intervalStackLayout.Children.Count &&
              _intervalStackLayout.Children[i] is ScorecardIntervalView intervalView)
          {
            intervalView.SetInterval(interval);
          }
          else
          {
            // New views take the current compact flag, interval-name flag and row spacing, so they
            // line up with the grid rows.
            _intervalStackLayout.Children.Add(new ScorecardIntervalView(
              interval,
              IsCompact,
              HasIntervalNames
            ) { RowSpacing = RowSpacing });
          }
        }
      }
    }

    /// <summary>
    /// A 13-high, 100-wide start-aligned placeholder. Init widens the time placeholder to 130.
    /// </summary>
    private static LoadingBox CreateLoadingBox()
    {
      return new LoadingBox
      {
        HeightRequest = 13,
        WidthRequest = 100,
        VerticalOptions = LayoutOptions.Start,
        HorizontalOptions = LayoutOptions.Start,
      };
    }

    private static Label CreateTeamNameLabel()
    {
      return new Label
      {
        Style = LabelStyles.Get(LabelStyleType.Header,
          LabelStyleSize.Medium, labelFont: LabelFont.Saira),
        TextColor = Color.White,
        VerticalOptions = LayoutOptions.Center,
      };
    }

    /// <summary>
    /// The rank label is shifted down by 0.5 on iOS and by 1 on other platforms.
    /// </summary>
    private static Label CreateTeamRankLabel()
    {
      return new Label
      {
        Style = LabelStyles.Get(LabelStyleType.Body,
            LabelStyleSize.Small),
        TextColor = ArenaColors.Get(ColorName.Grey, 400),
        VerticalOptions = LayoutOptions.Center,
        TranslationY =
          Device.RuntimePlatform ==
          "iOS"
            ? .5
            : 1,
      };
    }

    /// <summary>
    /// Starts with the name label only. Rank updates clear the stack and re-add its children.
    /// </summary>
    private static StackLayout CreateTeamStack(View nameLabel)
    {
      var teamStack = new StackLayout
      {
        Orientation = StackOrientation.Horizontal,
        Spacing = 4,
      };
      teamStack.Children.Add(nameLabel);

      return teamStack;
    }

    private static Image CreateTeamLogoImage()
    {
      return new Image
      {
        HeightRequest = 18,
        WidthRequest = 18,
        HorizontalOptions = LayoutOptions.Start,
        Margin = new Thickness(0, 0, 8, 0),
      };
    }

    /// <summary>
    /// A yellow bar 3 wide with its right corners rounded. The 13 right margin plus the 3 width
    /// makes 16, the width of the marker stack and column 0.
    /// </summary>
    private static BoxView CreatePossessionView()
    {
      return new BoxView
      {
        CornerRadius = new CornerRadius(0, 3, 0, 3),
        Margin = new Thickness(0 ,0 ,13, 0),
        BackgroundColor =
          ArenaColors.Get(ColorName.Yellow, 400),
        WidthRequest = 3,
        IsVisible = false
      };
    }

    /// <summary>
    /// Loads the red-zone tag image by resource name and keeps it hidden until a red-zone state
    /// shows it.
    /// </summary>
    private static Image CreateRedZoneTag()
    {
      return new Image
      {
        Source = "red_zone_tag_small",
        IsVisible = false
      };
    }

    /// <summary>
    /// The Contains checks make repeat calls harmless, because each later Team1Name change finds
    /// nothing left to remove.
    /// </summary>
    private void RemoveLoadingViews()
    {
      if (Children.Contains(_team1LoadingBox))
      {
        Children.Remove(_team1LoadingBox);
      }

      if (Children.Contains(_team2LoadingBox))
      {
        Children.Remove(_team2LoadingBox);
      }

      if (Children.Contains(_timeLoadingBox))
      {
        Children.Remove(_timeLoadingBox);
      }
    }
  }
}
