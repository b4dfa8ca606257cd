/*
 * Shows a two-row match header: team names, logos and possession dots sit in the top row on either
 * side of the centre line, and the bottom row holds a caption of live event info. Each bindable
 * property's change callback updates the matching child views. Grey placeholder bars fill the
 * header until the first name, logo, score or info value arrives. Child positions are set mostly
 * through TranslationX rather than through grid cells. The score label's width pushes the name
 * labels outward, and bindings keep each logo and possession dot following its name label's offset
 * and width.
 */
using System;
using Xamarin.Forms;
using ALVITIA.Native.Arena;
using Label = ALVITIA.Native.Arena.Label;
using ALVITIA.Native.Accessibility;
using ALVITIA.Native.Utilities;

namespace ALVITIA.Native.Views.FlashBet
{
	public class EventHeaderView : A11yGrid
	{
		private Label _team1NameLabel;
		private Label _team2NameLabel;
		private BoxView _team1Possession;
		private BoxView _team2Possession;
		private Label _bottomRightLabel;
		private Image _team1LogoImage;
		private Image _team2LogoImage;
		private BoxView _topLoadingBox;
		private BoxView _bottomLoadingBox;
		/// <summary>
		/// Null until both scores have been set; each complete score update swaps in a newly
		/// created label.
		/// </summary>
		private Label _teamScores;

		/// <summary>
		/// Backs HasPossession; a change recolours the two possession dots through
		/// UpdateHasPossession.
		/// </summary>
		public static readonly BindableProperty HasPossessionProperty =
			BindableProperty.Create(nameof(HasPossession), typeof(PossessionEnum?), typeof(EventHeaderView), default(PossessionEnum?), propertyChanged: HandleHasPossessionPropertyChanged);

		public static readonly BindableProperty Team1NameProperty =
			BindableProperty.Create(nameof(Team1Name), typeof(string), typeof(EventHeaderView), default(string), propertyChanged: HandleTeam1NamePropertyChanged);

		public static readonly BindableProperty Team2NameProperty =
			BindableProperty.Create(nameof(Team2Name), typeof(string), typeof(EventHeaderView), default(string), propertyChanged: HandleTeam2NamePropertyChanged);

		public static readonly BindableProperty Team1LogoUrlProperty =
			BindableProperty.Create(nameof(Team1LogoUrl), typeof(string), typeof(EventHeaderView), default(string), propertyChanged: HandleTeam1LogoUrlPropertyChanged);

		public static readonly BindableProperty Team2LogoUrlProperty =
			BindableProperty.Create(nameof(Team2LogoUrl), typeof(string), typeof(EventHeaderView), default(string), propertyChanged: HandleTeam2LogoUrlPropertyChanged);

		public static readonly BindableProperty Team1ScoreProperty =
			BindableProperty.Create(nameof(Team1Score), typeof(string), typeof(EventHeaderView), default(string), propertyChanged: HandleTeam1ScorePropertyChanged);

		public static readonly BindableProperty Team2ScoreProperty =
			BindableProperty.Create(nameof(Team2Score), typeof(string), typeof(EventHeaderView), default(string), propertyChanged: HandleTeam2ScorePropertyChanged);

		public static readonly BindableProperty LiveEventInfoProperty =
			BindableProperty.Create(nameof(LiveEventInfo), typeof(string), typeof(EventHeaderView), default(string), propertyChanged: HandleLiveEventInfoPropertyChanged);

		public EventHeaderView()
		{
			ColumnSpacing = 0;
			ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
			ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
			RowSpacing = 4;
            // The two rows add up to the requested height: 20 + 4 spacing + 16 = 40.
            RowDefinitions.Add(new RowDefinition{ Height = 20 });
            RowDefinitions.Add(new RowDefinition{ Height = 16 });
            HeightRequest = 40;

			// Placed in row 1 across both columns below, so the caption is centred under the whole
			// header.
			_bottomRightLabel = new Label
			{
				Style = LabelStyles.Get(LabelStyleType.Caption),
				TextColor = ArenaColors.Get(ColorName.Grey, 300),
				HorizontalTextAlignment = TextAlignment.Center,
				TranslationY = Device.RuntimePlatform == Device.Android ? 0 : 3
			};

			_team1NameLabel = CreateTeamNameLabel();
            _team2NameLabel = CreateTeamNameLabel();
			// Team 1 views keep the default column 0 and team 2 views go to column 1, all in row
			// 0.
			Grid.SetColumn(_team2NameLabel, 1);
			_team1Possession = CreatePossessionBoxView();
			_team2Possession = CreatePossessionBoxView();
			Grid.SetColumn(_team2Possession, 1);
			// Team 1 views hug the right edge of the left column and team 2 views hug the left
			// edge of the right column, so both sides start at the centre line and translations
			// push them outward.
			_team1Possession.HorizontalOptions = LayoutOptions.End;
			_team2Possession.HorizontalOptions = LayoutOptions.Start;

			_team1LogoImage = CreateTeamLogoImage();
            _team1LogoImage.HorizontalOptions = LayoutOptions.End;
            _team1LogoImage.VerticalOptions = LayoutOptions.Center;
            _team1NameLabel.HorizontalOptions = LayoutOptions.End;
            _team2LogoImage = CreateTeamLogoImage();
            _team2LogoImage.HorizontalOptions = LayoutOptions.Start;
            _team2LogoImage.VerticalOptions = LayoutOptions.Center;
			_team2NameLabel.HorizontalOptions = LayoutOptions.Start;

			// Logo and dot offsets depend on the label width, which is only known after layout, so
			// they are bound when the size changes.
			_team1NameLabel.SizeChanged += _team1NameLabel_SizeChanged;
			_team2NameLabel.SizeChanged += _team2NameLabel_SizeChanged;

			// Placeholder bars across both columns, one per row, shown until RemoveLoadingViews
			// runs.
			_topLoadingBox = new BoxView
			{
				HeightRequest = 10,
				WidthRequest = 130,
				Opacity = 0.5,
				VerticalOptions = LayoutOptions.Center,
				HorizontalOptions = LayoutOptions.Center,
				Color = ArenaColors.Get(ColorName.Grey, 800)
			};
			_bottomLoadingBox = new BoxView
			{
				HeightRequest = 10,
				WidthRequest = 95,
				Opacity = 0.5,
				VerticalOptions = LayoutOptions.Center,
				HorizontalOptions = LayoutOptions.Center,
				Color = ArenaColors.Get(ColorName.Grey, 800)
			};

			Grid.SetColumnSpan(_topLoadingBox, 2);
			Grid.SetColumnSpan(_bottomLoadingBox, 2);
			Grid.SetRow(_bottomLoadingBox, 1);
			Grid.SetColumn(_team2LogoImage, 1);
			Grid.SetColumnSpan(_bottomRightLabel, 2);
			Grid.SetRow(_bottomRightLabel, 1);

			Children.Add(_team1NameLabel);
			Children.Add(_team2NameLabel);
			Children.Add(_team1LogoImage);
			Children.Add(_team2LogoImage);
			Children.Add(_team1Possession);
			Children.Add(_team2Possession);
			Children.Add(_bottomRightLabel);
			Children.Add(_topLoadingBox);
			Children.Add(_bottomLoadingBox);
		}

		/// <summary>
		/// Checks membership first, so it can run on every update; only the first call removes
		/// anything.
		/// </summary>
		private void RemoveLoadingViews()
		{
			if (Children.Contains(_bottomLoadingBox))
			{
				Children.Remove(_bottomLoadingBox);
			}
			if (Children.Contains(_topLoadingBox))
			{
				Children.Remove(_topLoadingBox);
			}
		}

		private void _team1NameLabel_SizeChanged(object sender, EventArgs e)
        {
			// Width stays -1 until the label has been measured, so no binding is made before then.
			if (_team1NameLabel.Width != -1)
			{
				// The source is the name label's TranslationX, so the logo follows the name label
				// when the score width shifts it. The converter also receives a constant of -8 and
				// a callback for the negated current name width, which places the logo to the left
				// of the name.
				_team1LogoImage.SetBinding(TranslationXProperty, new Binding(nameof(TranslationX), converter: new MultiplierAndConstantConverter(), converterParameter: new MultiplierAndConstantParam
				{
					Multiplier = 1,
					Constant = -8,
					ValueToAdd = () => -_team1NameLabel.Width
				}, source: _team1NameLabel));
				SetPossession1TranslationXBinding();
			}
		}

		private void _team2NameLabel_SizeChanged(object sender, EventArgs e)
		{
			if (_team2NameLabel.Width != -1)
			{
				_team2LogoImage.SetBinding(TranslationXProperty, new Binding(nameof(TranslationX), converter: new MultiplierAndConstantConverter(), converterParameter: new MultiplierAndConstantParam
				{
					Multiplier = 1,
					Constant = 8,
					ValueToAdd = () => _team2NameLabel.Width
				}, source: _team2NameLabel));
				SetPossession2TranslationXBinding();
			}
		}

		/// <summary>
		/// Reads Team1LogoUrl at binding time, so it is rebuilt whenever the logo URL changes. With
		/// a logo the constant is -32; without one it is -32 + 24 = -8, so the dot moves into the
		/// space the logo would use.
		/// </summary>
		private void SetPossession1TranslationXBinding()
		{
			_team1Possession.SetBinding(TranslationXProperty, new Binding(nameof(TranslationX), converter: new MultiplierAndConstantConverter(), converterParameter: new MultiplierAndConstantParam
			{
				Multiplier = 1,
				Constant = -32 + (Team1LogoUrl == null ? 24 : 0),
				ValueToAdd = () => -_team1NameLabel.Width
			}, source: _team1NameLabel));
		}

		/// <summary>
		/// Mirror of the team 1 binding: the constant is 32 with a logo, or 32 - 24 = 8 without
		/// one, and the callback returns the width without negation.
		/// </summary>
		private void SetPossession2TranslationXBinding()
		{
			_team2Possession.SetBinding(TranslationXProperty, new Binding(nameof(TranslationX), converter: new MultiplierAndConstantConverter(), converterParameter: new MultiplierAndConstantParam
			{
				Multiplier = 1,
				Constant = 32 - (Team2LogoUrl == null ? 24 : 0),
				ValueToAdd = () => _team2NameLabel.Width
			}, source: _team2NameLabel));
		}

		private static Label CreateTeamNameLabel()
		{
			return new Label
            {
                Style = LabelStyles.Get(LabelStyleType.Header, LabelStyleSize.XSmall),
                HorizontalOptions = LayoutOptions.Start,
                TextColor = Color.White,
				TranslationY = 4
			};
		}

		/// <summary>
		/// Hidden and transparent until a team name arrives, and coloured only by SetPossession.
		/// </summary>
		private static BoxView CreatePossessionBoxView()
		{
			return new BoxView
			{
				HeightRequest = 6,
				WidthRequest = 6,
				CornerRadius = 3,
				VerticalOptions = LayoutOptions.Center,
				Color = Color.Transparent,
				IsVisible = false
			};
		}

		/// <summary>
		/// A new label is created for each score update and is centred across both columns by the
		/// caller.
		/// </summary>
		private Label CreateTeamScoreLabel()
		{
			return new Label
			{
				Style = LabelStyles.Get(LabelStyleType.Header, LabelStyleSize.Medium),
				HorizontalOptions = LayoutOptions.Center,
				LineBreakMode = LineBreakMode.NoWrap,
				TextColor = ArenaColors.Get(ColorName.Yellow, 400),
				TranslationY = 1
			};
		}

		private static Image CreateTeamLogoImage()
		{
			return new Image
			{
				HeightRequest = 16,
				WidthRequest = 16
            };
		}

		private static void HandleHasPossessionPropertyChanged(BindableObject bindable, object oldValue, object newValue) => (bindable as EventHeaderView).UpdateHasPossession();
		public PossessionEnum? HasPossession
		{
			get => (PossessionEnum?)GetValue(HasPossessionProperty);
			set => SetValue(HasPossessionProperty, value);
		}
		private void UpdateHasPossession()
		{
			// Setting the property back to null is ignored, so the dots keep their last colours.
			if (HasPossession == null) return;

			SetPossession();
		}
		private void SetPossession()
		{
			// If no sport entry is returned, the dots are left unchanged.
			var sport = Sports.Get(SportEnum.Default);
			if (sport == null) return;

			// NoPossession hides both dots through opacity; any other value shows both. Only the
			// side that holds possession gets the sport's indicator colour, and the other side is
			// grey.
			_team1Possession.Opacity = _team2Possession.Opacity = HasPossession == PossessionEnum.NoPossession ? 0 : 1;
			_team1Possession.Color = HasPossession == PossessionEnum.Team1 ? sport.Value.PossessionIndicatorColor : ArenaColors.Get(ColorName.Grey, 700);
			_team2Possession.Color = HasPossession == PossessionEnum.Team2 ? sport.Value.PossessionIndicatorColor : ArenaColors.Get(ColorName.Grey, 700);

		}

        private static void HandleTeam1NamePropertyChanged(BindableObject bindable, object oldValue, object newValue) => (bindable as EventHeaderView).UpdateTeam1Name();
		public string Team1Name
		{
			get => (string)GetValue(Team1NameProperty);
			set => SetValue(Team1NameProperty, value);
		}
		private void UpdateTeam1Name()
		{
			// A null name is ignored and the previous text stays.
			if (Team1Name == null)
				return;

			RemoveLoadingViews();
			_team1NameLabel.Text = Team1Name;
			// The dot appears only once its team has a name.
			_team1Possession.IsVisible = true;
			ForceLayout();
		}

		private static void HandleTeam2NamePropertyChanged(BindableObject bindable, object oldValue, object newValue) => (bindable as EventHeaderView).UpdateTeam2Name();
		public string Team2Name
		{
			get => (string)GetValue(Team2NameProperty);
			set => SetValue(Team2NameProperty, value);
		}
		private void UpdateTeam2Name()
		{
			if (Team2Name == null)
				return;

			RemoveLoadingViews();
			_team2NameLabel.Text = Team2Name;
			_team2Possession.IsVisible = true;
			ForceLayout();
		}

		private static void HandleTeam1LogoUrlPropertyChanged(BindableObject bindable, object oldValue, object newValue) => (bindable as EventHeaderView).UpdateTeam1LogoUrl();
		public string Team1LogoUrl
		{
			get => (string)GetValue(Team1LogoUrlProperty);
			set => SetValue(Team1LogoUrlProperty, value);
		}
		private void UpdateTeam1LogoUrl()
		{
			// Clearing the logo still rebinds the dot, so it takes the shorter offset for the
			// missing logo.
			if (Team1LogoUrl == null)
			{
				_team1LogoImage.Source = null;
				SetPossession1TranslationXBinding();
				return;
			}

			RemoveLoadingViews();
			_team1LogoImage.Source = Team1LogoUrl;
			SetPossession1TranslationXBinding();
		}

		private static void HandleTeam2LogoUrlPropertyChanged(BindableObject bindable, object oldValue, object newValue) => (bindable as EventHeaderView).UpdateTeam2LogoUrl();
		public string Team2LogoUrl
		{
			get => (string)GetValue(Team2LogoUrlProperty);
			set => SetValue(Team2LogoUrlProperty, value);
		}
		private void UpdateTeam2LogoUrl()
		{
			if (Team2LogoUrl == null)
            {
				_team2LogoImage.Source = null;
				SetPossession2TranslationXBinding();
				return;
            }

			RemoveLoadingViews();
			_team2LogoImage.Source = Team2LogoUrl;
			SetPossession2TranslationXBinding();
		}

		private static void HandleTeam1ScorePropertyChanged(BindableObject bindable, object oldValue, object newValue) => (bindable as EventHeaderView).UpdateTeamScores();
		public string Team1Score
		{
			get => (string)GetValue(Team1ScoreProperty);
			set => SetValue(Team1ScoreProperty, value);
		}
		/// <summary>
		/// Shared by both score properties, so whichever score arrives second builds the label.
		/// </summary>
		private void UpdateTeamScores()
		{
			// Until both scores are present, any existing score label is taken off the grid.
			if (Team1Score == null || Team2Score == null)
			{
				if (_teamScores != null)
					Children.Remove(_teamScores);
				return;
			}

			RemoveLoadingViews();
			if (_teamScores != null)
				Children.Remove(_teamScores);

			// The label is replaced rather than edited. For scores "2" and "1" the text is "2-1".
			_teamScores = CreateTeamScoreLabel();
			Grid.SetColumnSpan(_teamScores, 2);
			_teamScores.Text = $"{Team1Score}-{Team2Score}";
			_teamScores.AutomationId = $"event-header-view-team-scores-label";
			Children.Add(_teamScores);

			// A freshly added label usually has not been measured yet, so the name offsets wait
			// for its first size change.
			if (_teamScores.Width == -1)
			{
				_teamScores.SizeChanged += _teamScores_SizeChanged;
				return;
			}
			// Moves each name outward by half the score width plus 8; a 40-wide score gives
			// offsets of -28 and 28.
			_team1NameLabel.TranslationX = -0.5 * _teamScores.Width - 8;
			_team2NameLabel.TranslationX = 0.5 * _teamScores.Width + 8;
		}

		private void _teamScores_SizeChanged(object sender, EventArgs e)
		{
			// Unsubscribes on the first call so later size changes do not move the names again.
			_teamScores.SizeChanged -= _teamScores_SizeChanged;
			_team1NameLabel.TranslationX = -0.5 * _teamScores.Width - 8;
			_team2NameLabel.TranslationX = 0.5 * _teamScores.Width + 8;
		}

		private static void HandleTeam2ScorePropertyChanged(BindableObject bindable, object oldValue, object newValue) => (bindable as EventHeaderView).UpdateTeamScores();
		public string Team2Score
		{
			get => (string)GetValue(Team2ScoreProperty);
			set => SetValue(Team2ScoreProperty, value);
		}

		private static void HandleLiveEventInfoPropertyChanged(BindableObject bindable, object oldValue, object newValue) => (bindable as EventHeaderView).UpdateLiveEventInfo();
		public string LiveEventInfo
		{
			get => (string)GetValue(LiveEventInfoProperty);
			set => SetValue(LiveEventInfoProperty, value);
		}
		/// <summary>
		/// Removes the placeholders even when the info is null, unlike the name handlers.
		/// </summary>
		private void UpdateLiveEventInfo()
		{
			RemoveLoadingViews();
			_bottomRightLabel.Text = LiveEventInfo;
		}

		private static int _automationIdCount = 1;
		private void SetAutomationIdsForTesting()
		{
			AutomationId = $"view-event_header_view-event_header_view-{_automationIdCount}";
			_team1NameLabel.AutomationId = $"label-event_header_view-team_1_name_label-{_automationIdCount}";
			_team2NameLabel.AutomationId = $"label-event_header_view-team_2_name_label-{_automationIdCount}";
			_team1Possession.AutomationId = $"label-event_header_view-team_1_possession-{_automationIdCount}";
			_team2Possession.AutomationId = $"label-event_header_view-team_2_possession-{_automationIdCount}";
			_bottomRightLabel.AutomationId = $"label-event_header_view-bottom_right_label-{_automationIdCount}";
			_team1LogoImage.AutomationId = $"image-event_header_view-team_1_logo_image-{_automationIdCount}";
			_team2LogoImage.AutomationId = $"image-event_header_view-team_2_logo_image-{_automationIdCount}";
			_automationIdCount++;
		}
	}
}
