/*
 * Renders one event card as a grid: two team rows with a name, an optional logo, a possession
 * indicator and a score, a bottom row with the start time, live info or an information bubble, and
 * an optional scorecard column. Bindable properties drive it. Each change callback updates only
 * the child views it affects, and several share helpers such as SetPossession and
 * UpdateEventStatus. A card built with isLoading set shows pulsing placeholder boxes and never
 * builds the real child views. Platform checks split the behaviour: Android shows or hides
 * possession and logos at once, while other platforms fade and slide them and size the logo column
 * from the team 1 logo URL.
 */
using ALVITIA.Native.Accessibility;
using ALVITIA.Native.Arena;
using Label = ALVITIA.Native.Arena.Label;
using ALVITIA.Native.ViewModels.FlashBet;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using ALVITIA.Native.Api.SportingEvents.Contracts;

namespace ALVITIA.Native.Views.FlashBet
{
	/// <summary>
	/// Child views are held in fields and written directly by the property-changed callbacks, so
	/// those fields must be built by Init before the callbacks that use them run.
	/// </summary>
	public class EventCardView : TapGrid
	{
		public EventCardView()
		{
			Init();
		}

		
		/// <summary>
		/// With isLoading true, only the placeholder layout is built and the team, score and
		/// scorecard fields stay null. A non-null _loadingBoxes is what OnBindingContextChanged and
		/// OnParentSet check to tell the two modes apart.
		/// </summary>
		public EventCardView(bool isLoading)
		{
			if(isLoading)
			{
				AddLoadingViews();
			}
			else
			{
				Init();
			}
			
		}

		/// <summary>
		/// Builds the fixed 4-column, 6-row grid shared by both modes. Columns 0 and 1 are Auto on
		/// Android and zero-width elsewhere (UpdateTeam1LogoUrl widens column 1 later), column 2
		/// takes the remaining width for names, and column 3 is Auto for scores. Row 0 is the
		/// scorecard offset, rows 1 and 3 are the team rows, row 2 is an 11-unit gap, row 4 is a
		/// spacer and row 5 is the bottom line.
		/// </summary>
		private void SetRowsAndColumns()
		{
			// padding
			Padding = new Thickness(24, 20);

			// grid
			ColumnSpacing = 0;
			ColumnDefinitions.Add(new ColumnDefinition
			{
				Width = Device.RuntimePlatform == Device.Android ? GridLength.Auto : (GridLength)0
			});
			ColumnDefinitions.Add(new ColumnDefinition
			{
				Width = Device.RuntimePlatform == Device.Android ? GridLength.Auto : (GridLength)0
			});
			ColumnDefinitions.Add(new ColumnDefinition
			{
				Width = GridLength.Star
			});
			ColumnDefinitions.Add(new ColumnDefinition
			{
				Width = GridLength.Auto
			});

			RowSpacing = 0;
			// ScorecardOffsetHeight is 0 at this point. Its setter rewrites RowDefinitions[0], so
			// it can only be set once this row exists.
			RowDefinitions.Add(new RowDefinition
			{
				Height = ScorecardOffsetHeight
			});
			RowDefinitions.Add(new RowDefinition
			{
				Height = 16
			});
			RowDefinitions.Add(new RowDefinition
			{
				Height = 11
			});
			RowDefinitions.Add(new RowDefinition
			{
				Height = 16
			});
			RowDefinitions.Add(new RowDefinition
			{
				Height = 16
			});
			RowDefinitions.Add(new RowDefinition
			{
				Height = 24
			});

			// background
			_background = new BoxView
			{
				Color = ArenaColors.Get(ColorName.Grey, 850),
				CornerRadius = 8,
				Margin = -16
			};
			// The background spans all 4 columns and 6 rows and is added first, so later children
			// draw above it. Its -16 margin reaches into the 24 by 20 padding, leaving 8 units of
			// padding outside it horizontally and 4 vertically.
			Grid.SetColumnSpan(_background, 4);
			Grid.SetRowSpan(_background, 6);
			Children.Add(_background);
		}

		/// <summary>
		/// Builds the real card. Score labels are lazy: each is created, placed in column 3 on its
		/// team row and raised on first Value access, which happens in UpdateTeamScores or
		/// UpdateScoreCards. Until then IsValueCreated stays false, and the fade and automation
		/// helpers check that.
		/// </summary>
		private void Init()
		{
			SetRowsAndColumns();

			_team1Score = new Lazy<Label>(() =>
			{
				var score = CreateTeamScoreLabel();
				Grid.SetColumn(score, 3);
				Grid.SetRow(score, 1);
				Children.Add(score);
				RaiseChild(score);
				return score;
			});
			_team2Score = new Lazy<Label>(() =>
			{
				var score = CreateTeamScoreLabel();
				Grid.SetColumn(score, 3);
				Grid.SetRow(score, 3);
				Children.Add(score);
				RaiseChild(score);
				return score;
			});

			_scorecardsColumnIntervalStackLayout = new FlashBetColumnIntervalStackLayout();
			Grid.SetColumn(_scorecardsColumnIntervalStackLayout, 3);
			// No row is set, so the scorecard layout starts at row 0 and covers all six rows of
			// column 3. Row 0's height is what UpdateScoreCards changes when the layout is shown.
			Grid.SetRowSpan(_scorecardsColumnIntervalStackLayout, 6);

			_bottomRightLabel = new Label
			{
				Style = LabelStyles.Get(LabelStyleType.Caption, null, isBold: true, font: LabelFont.System),
				TextColor = ArenaColors.Get(ColorName.Grey, 300),
				VerticalOptions = LayoutOptions.End,
				HorizontalTextAlignment = TextAlignment.Center
			};
			SetShouldFade(_bottomRightLabel, false);

			_team1NameLabel = CreateTeamNameLabel();
			_team2NameLabel = CreateTeamNameLabel();
			Grid.SetColumn(_team1NameLabel, 2);
			Grid.SetColumn(_team2NameLabel, 2);
			Grid.SetRow(_team1NameLabel, 1);
			Grid.SetRow(_team2NameLabel, 3);

			_team1Possession = CreatePossessionLabel();
			_team2Possession = CreatePossessionLabel();
			// On Android the possession indicator gets its own Auto column 0. Elsewhere it sits at
			// the start of the name column, or of the logo column once UpdateTeam1LogoUrl moves
			// it, and SetPossession slides logos and names 18 units right to uncover it.
			if (Device.RuntimePlatform == Device.Android)
			{
				Grid.SetColumn(_team1Possession, 0);
				Grid.SetColumn(_team2Possession, 0);
			}
			else
			{
				Grid.SetColumn(_team1Possession, 2);
				Grid.SetColumn(_team2Possession, 2);
			}
			Grid.SetRow(_team1Possession, 1);
			Grid.SetRow(_team2Possession, 3);

			// Logos go in column 1, which stays zero-width off Android until UpdateTeam1LogoUrl
			// receives a URL.
			_team1LogoImage = CreateTeamLogoImage();
			_team2LogoImage = CreateTeamLogoImage();
			Grid.SetColumn(_team1LogoImage, 1);
			Grid.SetColumn(_team2LogoImage, 1);
			Grid.SetRow(_team1LogoImage, 1);
			Grid.SetRow(_team2LogoImage, 3);

			Grid.SetColumnSpan(_bottomRightLabel, 4);
			Grid.SetRow(_bottomRightLabel, 5);

			Children.Add(_team1NameLabel);
			Children.Add(_team2NameLabel);
			Children.Add(_team1LogoImage);
			Children.Add(_team2LogoImage);
			Children.Add(_team1Possession);
			Children.Add(_team2Possession);
			Children.Add(_bottomRightLabel);
			Children.Add(_scorecardsColumnIntervalStackLayout);
		}

		
		/// <summary>
		/// Placeholder layout. Grey boxes stand in for the two names (column 2), the two scores
		/// (column 3, right-aligned, 19 wide) and the bottom line (column 3, 80 wide, at the bottom
		/// of row 5). They are kept in _loadingBoxes so OnParentSet can pulse them together.
		/// </summary>
		private void AddLoadingViews()
		{
			SetRowsAndColumns();

			// team names
			var team1NameLoadingBox = CreateLoadingBox();
			var team2NameLoadingBox = CreateLoadingBox();
			Grid.SetRow(team1NameLoadingBox, 1);
			Grid.SetRow(team2NameLoadingBox, 3);

			var team1ScoreLoadingBox = CreateLoadingBox();
			var team2ScoreLoadingBox = CreateLoadingBox();
			var bottomRightLoadingBox = CreateLoadingBox();
			team1ScoreLoadingBox.HorizontalOptions = team2ScoreLoadingBox.HorizontalOptions = bottomRightLoadingBox.HorizontalOptions = LayoutOptions.End;
			team1ScoreLoadingBox.WidthRequest = team2ScoreLoadingBox.WidthRequest = 19;
			Grid.SetColumn(team1ScoreLoadingBox, 3);
			Grid.SetColumn(team2ScoreLoadingBox, 3);
			Grid.SetColumn(bottomRightLoadingBox, 3);
			Grid.SetRow(team1ScoreLoadingBox, 1);
			Grid.SetRow(team2ScoreLoadingBox, 3);
			bottomRightLoadingBox.WidthRequest = 80;
			bottomRightLoadingBox.VerticalOptions = LayoutOptions.End;
			Grid.SetRow(bottomRightLoadingBox, 5);

			_loadingBoxes = new[] { team1NameLoadingBox, team2NameLoadingBox, team1ScoreLoadingBox, team2ScoreLoadingBox, bottomRightLoadingBox };
			_loadingBoxes.ForEach(box =>Children.Add( box));
		}

		/// <summary>
		/// Default placeholder is 83 by 10, left-aligned and vertically centred in column 2.
		/// Callers override the width, alignment and column for the score and bottom boxes.
		/// </summary>
		private BoxView CreateLoadingBox()
		{
			var loadingBox = new BoxView
			{
				Color = ArenaColors.Get(ColorName.Grey, 800),
				HeightRequest = 10,
				WidthRequest = 83,
				HorizontalOptions = LayoutOptions.Start,
				VerticalOptions = LayoutOptions.Center
			};
			Grid.SetColumn(loadingBox, 2);

			return loadingBox;
		}

		/// <summary>
		/// Loading cards return early because the score labels and scorecard layout are not built
		/// in that mode. Otherwise, if either score is still null for the new context, the scores
		/// and scorecards are made transparent so UpdateTeamScores and UpdateScoreCards can fade
		/// them in once data arrives.
		/// </summary>
		protected override void OnBindingContextChanged()
		{
			base.OnBindingContextChanged();
			if(_loadingBoxes != null)
			{
				return;
			}
			if (AreScoresNotAvailable())
			{
				PrepareScoresForFadeIn();
				PrepareScorecardsForFadeIn();
			}
			
		}

		private static Label CreateTeamNameLabel()
		{
			var name = new Label
			{
				Style = LabelStyles.Get(LabelStyleType.Header, LabelStyleSize.XSmall, isBold: true, font: LabelFont.System),
				VerticalOptions = LayoutOptions.Center,
				TextColor = Color.White
			};
			SetShouldFade(name, false);
			return name;
		}

		/// <summary>
		/// Text starts transparent until SetPossession colours it. Off Android the label also
		/// starts at opacity 0 and SetPossession fades it in. On Android it stays at opacity 1 but
		/// hidden and 18 wide until SetPossession shows it.
		/// </summary>
		private static Label CreatePossessionLabel()
		{
			var possession = new Label
			{
				FontSize = 10,
				Opacity = Device.RuntimePlatform == Device.Android ? 1 : 0,
				FontFamily = "Icons",
				VerticalOptions = LayoutOptions.Center,
				HorizontalOptions = LayoutOptions.Start,
				TextColor = Color.Transparent
			};
			if(Device.RuntimePlatform == Device.Android)
			{
				possession.IsVisible = false;
				possession.WidthRequest = 18;

			}
	
			SetShouldFade(possession, false);
			return possession;

		}
		
		/// <summary>
		/// This is an instance method because the starting opacity depends on _shouldFadeInScores:
		/// 0 when scores are to fade in, 1 otherwise. With that field's default, a label created
		/// off Android starts at 0 and FadeInScores reveals it.
		/// </summary>
		private Label CreateTeamScoreLabel()
		{
			var score = new Label
			{
				Style = LabelStyles.Get(LabelStyleType.Header, LabelStyleSize.XSmall, isBold: true, font: LabelFont.System),
				VerticalOptions = LayoutOptions.Center,
				TextColor = ArenaColors.Get(ColorName.Yellow, 400),
				HorizontalTextAlignment = TextAlignment.Center,
				Opacity = _shouldFadeInScores ? 0 : 1
			};
			SetShouldFade(score, false);
			return score;

		}

		/// <summary>
		/// Hidden on Android until a logo URL update shows it. The 16 width plus the 8 right margin
		/// equals 24, the width UpdateTeam1LogoUrl gives column 1 off Android.
		/// </summary>
		private static Image CreateTeamLogoImage()
		{
			var logo = new Image
			{
				IsVisible = Device.RuntimePlatform != Device.Android,
				HeightRequest = 16,
				WidthRequest = 16,
				Margin = new Thickness(0, 0, 8, 0)
			};
			SetShouldFade(logo, false);
			return logo;
		}

		public static readonly BindableProperty EventStatusProperty = BindableProperty.Create(
			nameof(EventStatus),
			typeof(EventStatusEnum?),
			typeof(EventCardView),
			null,
			BindingMode.OneWay,
			null,
			HandleEventStatusPropertyChanged 
		);

		private static void HandleEventStatusPropertyChanged(BindableObject bindable, object oldValue, object newValue)
		{
			(bindable as EventCardView).UpdateEventStatus();
		}

		public EventStatusEnum? EventStatus
		{
			get { return (EventStatusEnum?)GetValue(EventStatusProperty); }
			set { SetValue(EventStatusProperty, value); }
		}

		/// <summary>
		/// A null status changes nothing. NotStarted shows EventStartDate at the bottom and sets
		/// the bubble to Pregame. Started shows LiveEventInfo and picks RedZone or FlashBetLive
		/// from IsGameInRedZone. The Disabled check is a separate if: Disabled clears the bottom
		/// text, turns tapping off and sets the bubble to Final, while its else branch re-enables
		/// tapping for every other non-null status.
		/// </summary>
		private void UpdateEventStatus()
		{

			if (!EventStatus.HasValue)
			{
				return;
			}
			if (EventStatus == EventStatusEnum.NotStarted)
			{
				_bottomRightLabel.FormattedText = EventStartDate;
				if (InformationBubble != null)
				{
					InformationBubble.EventState = InformationBubbleView.EventStateEnum.Pregame;
				}
			}
			else if (EventStatus == EventStatusEnum.Started)
			{
				_bottomRightLabel.FormattedText = LiveEventInfo;
				if (InformationBubble != null)
				{
					InformationBubble.EventState = IsGameInRedZone ? InformationBubbleView.EventStateEnum.RedZone : InformationBubbleView.EventStateEnum.FlashBetLive;
				}
			}
			if (EventStatus == EventStatusEnum.Disabled)
			{
				// no bottom content
				_bottomRightLabel.FormattedText = null;
				IsTapAreaEnabled = false;
				if (InformationBubble != null)
				{
					InformationBubble.EventState = InformationBubbleView.EventStateEnum.Final;
				}
			}
			else if (!IsTapAreaEnabled)
			{
				IsTapAreaEnabled = true;
			}
		}

		public static readonly BindableProperty ShouldAnimateProperty = BindableProperty.Create(
			nameof(ShouldAnimate),
			typeof(bool),
			typeof(EventCardView),
			null,
			BindingMode.OneWay,
			null,
			HandleShouldAnimatePropertyChanged
		);
		private static void HandleShouldAnimatePropertyChanged(BindableObject bindable, object oldValue, object newValue)
		{
			(bindable as EventCardView).UpdateShouldAnimate();
		}
		/// <summary>
		/// Records the BindingContext that is current when ShouldAnimate changes. SetPossession
		/// animates only while BindingContext is still that same object. Once a different context
		/// is bound, possession changes snap into place until ShouldAnimate changes again.
		/// </summary>
		private void UpdateShouldAnimate()
		{
			_animationBindingContext = BindingContext;
		}

		public bool ShouldAnimate
		{
			get { return (bool)GetValue(ShouldAnimateProperty); }
			set { SetValue(ShouldAnimateProperty, value); }
		}



		/// <summary>
		/// Each alias shares the value it is assigned from, so Pregame, Live and Completed compare
		/// equal to NotStarted, Started and Disabled respectively.
		/// </summary>
		public enum EventStatusEnum
		{
			NotStarted,
			Started,
			Disabled,
			// The names of an earlier version.
			Pregame = NotStarted,
			Live = Started,
			Completed = Disabled
		}

		public static readonly BindableProperty HasPossessionProperty = BindableProperty.Create(
			nameof(HasPossession),
			typeof(PossessionEnum?),
			typeof(EventCardView),
			null,
			BindingMode.OneWay,
			null,
			HandleHasPossessionPropertyChanged
		);

		private static void HandleHasPossessionPropertyChanged(BindableObject bindable, object oldValue, object newValue)
		{
			(bindable as EventCardView).UpdateHasPossession();
		}

		public PossessionEnum? HasPossession
		{
			get { return (PossessionEnum?)GetValue(HasPossessionProperty); }
			set { SetValue(HasPossessionProperty, value); }
		}

		/// <summary>
		/// A null possession is ignored here and the indicators keep their state. UpdateSport, by
		/// contrast, calls SetPossession even when HasPossession is null.
		/// </summary>
		private void UpdateHasPossession()
		{
			if (!HasPossession.HasValue)
			{
				return;
			}
			
			SetPossession();
		}

		/// <summary>
		/// Needs a known sport: if Sports.Get returns null for Sport, nothing changes. The team
		/// holding possession gets the sport's indicator colour and the other team gets grey 700,
		/// so a null value greys both. Android then only toggles visibility, while other platforms
		/// animate on the main thread.
		/// </summary>
		private void SetPossession()
		{
			var sportModel = Sports.Get(Sport);
			if (sportModel == null)
			{
				return;
			}
			
			_team1Possession.TextColor = HasPossession == PossessionEnum.Team1 ? sportModel.Value.PossessionIndicatorColor : ArenaColors.Get(ColorName.Grey, 700);
			_team2Possession.TextColor = HasPossession == PossessionEnum.Team2 ? sportModel.Value.PossessionIndicatorColor : ArenaColors.Get(ColorName.Grey, 700);

			if (Device.RuntimePlatform == Device.Android)
			{
				
				// Both indicators are shown or hidden together, and the grey colour set above is
				// what marks the team without possession. Both are hidden when the value is null
				// or equals the enum's zero value.
				if(HasPossession.GetValueOrDefault() == default(PossessionEnum))
				{
					_team1Possession.IsVisible = _team2Possession.IsVisible  = false;
				}
				else
				{
					_team1Possession.IsVisible = _team2Possession.IsVisible = true;
				}
				
				return;
			}


			// Both values are read before the dispatch, so the queued work uses the state at the
			// time of this call. For example, ShouldAnimate true with an unchanged BindingContext
			// gives a 300 ms fade and an 18-unit slide, while a newly bound context takes the
			// instant branch.
			var shouldAnimate = ShouldAnimate && BindingContext == _animationBindingContext;
			var hasPossession = HasPossession;
	
			Device.BeginInvokeOnMainThread(async () =>
			{
				// Null and NoPossession both take the animate-out branch, which returns logos and
				// names to TranslationX 0 and fades the indicators to 0.
				if (hasPossession != null && hasPossession != PossessionEnum.NoPossession)
				{
					// possession animate in
					if (shouldAnimate)
					{
						// All six animations start together and share the same 300 ms duration and
						// easing, so logos, names and indicators move as one.
						_ = await Task.WhenAll(new[]
						{
							_team1Possession.FadeTo(1, 300, Easing.CubicInOut),
							_team2Possession.FadeTo(1, 300, Easing.CubicInOut),
							_team1LogoImage.TranslateTo(18, 0, 300, Easing.CubicInOut),
							_team2LogoImage.TranslateTo(18, 0, 300, Easing.CubicInOut),
							_team1NameLabel.TranslateTo(18, 0, 300, Easing.CubicInOut),
							_team2NameLabel.TranslateTo(18, 0, 300, Easing.CubicInOut)

						});
					}
					else
					{
						_team1Possession.Opacity = _team2Possession.Opacity = 1;
						_team1LogoImage.TranslationX = _team2LogoImage.TranslationX = _team1NameLabel.TranslationX = _team2NameLabel.TranslationX = 18;
					}
				}
				else
				{
					// possession animate out
					if (shouldAnimate)
					{
						var fadeOutPossession1 = _team1Possession.FadeTo(0, 300, Easing.CubicInOut);
						var fadeOutPossession2 = _team2Possession.FadeTo(0, 300, Easing.CubicInOut);
						var slideTeamLogo1 = _team1LogoImage.TranslateTo(0, 0, 300, Easing.CubicInOut);
						var slideTeamLogo2 = _team2LogoImage.TranslateTo(0, 0, 300, Easing.CubicInOut);
						var slideName1 = _team1NameLabel.TranslateTo(0, 0, 300, Easing.CubicInOut);
						var slideName2 = _team2NameLabel.TranslateTo(0, 0, 300, Easing.CubicInOut);
						_ = await Task.WhenAll(new[]
						{
							fadeOutPossession1,
							fadeOutPossession2,
							slideTeamLogo1,
							slideTeamLogo2,
							slideName1,
							slideName2
						});
					}
					else
					{
						_team1Possession.Opacity = _team2Possession.Opacity = 0;
						_team1LogoImage.TranslationX = _team2LogoImage.TranslationX = _team1NameLabel.TranslationX = _team2NameLabel.TranslationX = 0;
					}
				}
			});
		}

		public static readonly BindableProperty SportProperty = BindableProperty.Create(
			nameof(Sport),
			typeof(SportEnum?),
			typeof(EventCardView),
			null,
			BindingMode.OneWay,
			null,
			HandleSportPropertyChanged
		);

		private static void HandleSportPropertyChanged(BindableObject bindable, object oldValue, object newValue)
		{
			(bindable as EventCardView).UpdateSport();
		}

		public SportEnum? Sport
		{
			get { return (SportEnum?)GetValue(SportProperty); }
			set { SetValue(SportProperty, value); }
		}

		/// <summary>
		/// Sets the sport's indicator glyph on both labels, drawn with the Icons font, then reruns
		/// SetPossession so colours and visibility match the new sport. An unknown sport leaves the
		/// text and colours unchanged.
		/// </summary>
		private void UpdateSport()
		{
			var sportModel = Sports.Get(Sport);
			if (sportModel == null)
			{
				return;
			}
			
			_team1Possession.Text = sportModel.Value.PossessionIndicator;
			_team2Possession.Text = sportModel.Value.PossessionIndicator;
			
			SetPossession();
		}

		public static readonly BindableProperty InformationBubbleProperty = BindableProperty.Create(
			nameof(InformationBubble),
			typeof(InformationBubbleView),
			typeof(EventCardView),
			null,
			BindingMode.OneTime,
			null,
			HandleInformationBubblePropertyChanged
		);

		private static void HandleInformationBubblePropertyChanged(BindableObject bindable, object oldValue, object newValue)
		{
			(bindable as EventCardView).UpdateInformationBubble();
		}

		public InformationBubbleView InformationBubble
		{
			get { return (InformationBubbleView)GetValue(InformationBubbleProperty); }
			set { SetValue(InformationBubbleProperty, value); }
		}

		/// <summary>
		/// Sets the bubble's state from the current EventStatus with the same mapping as
		/// UpdateEventStatus, and leaves the state unchanged when the status is null. It then
		/// places the bubble across all four columns of row 5, the row shared with the bottom
		/// label, and adds it as a child.
		/// </summary>
		private void UpdateInformationBubble()
		{
			if (InformationBubble == null)
			{
				return;
			}

			if (EventStatus == EventStatusEnum.NotStarted)
			{
				InformationBubble.EventState = InformationBubbleView.EventStateEnum.Pregame;
			}
			else if (EventStatus == EventStatusEnum.Started)
			{
				InformationBubble.EventState = IsGameInRedZone ? InformationBubbleView.EventStateEnum.RedZone : InformationBubbleView.EventStateEnum.FlashBetLive;
			}
			else if(EventStatus == EventStatusEnum.Disabled)
			{
				InformationBubble.EventState = InformationBubbleView.EventStateEnum.Final;
			}

			// bottom right grid positioning
			Grid.SetRow(InformationBubble, 5);
			Grid.SetColumnSpan(InformationBubble, 4);
			SetShouldFade(InformationBubble, false);

			Children.Add(InformationBubble);
		}

		public static readonly BindableProperty Team1NameProperty = BindableProperty.Create(
			nameof(Team1Name),
			typeof(string),
			typeof(EventCardView),
			null,
			BindingMode.OneTime,
			null,
			HandleTeam1NamePropertyChanged
		);

		private static void HandleTeam1NamePropertyChanged(BindableObject bindable, object oldValue, object newValue)
		{
			(bindable as EventCardView).UpdateTeam1Name();
		}

		public string Team1Name
		{
			get { return (string)GetValue(Team1NameProperty); }
			set { SetValue(Team1NameProperty, value); }
		}

		/// <summary>
		/// A null name leaves the label's previous text in place.
		/// </summary>
		private void UpdateTeam1Name()
		{

			if (Team1Name == null)
				return;

			_team1NameLabel.Text = Team1Name;
		}

		public static readonly BindableProperty Team2NameProperty = BindableProperty.Create(
			nameof(Team2Name),
			typeof(string),
			typeof(EventCardView),
			null,
			BindingMode.OneTime,
			null,
			HandleTeam2NamePropertyChanged
		);

		private static void HandleTeam2NamePropertyChanged(BindableObject bindable, object oldValue, object newValue)
		{
			(bindable as EventCardView).UpdateTeam2Name();
		}

		public string Team2Name
		{
			get { return (string)GetValue(Team2NameProperty); }
			set { SetValue(Team2NameProperty, value); }
		}

		private void UpdateTeam2Name()
		{

			if (Team2Name == null)
				return;

			_team2NameLabel.Text = Team2Name;
		}

		public static readonly BindableProperty Team1LogoUrlProperty = BindableProperty.Create(
			nameof(Team1LogoUrl),
			typeof(string),
			typeof(EventCardView),
			null,
			BindingMode.OneWay,
			null,
			HandleTeam1LogoUrlPropertyChanged
		);

		private static void HandleTeam1LogoUrlPropertyChanged(BindableObject bindable, object oldValue, object newValue)
		{
			(bindable as EventCardView).UpdateTeam1LogoUrl();
		}

		public string Team1LogoUrl
		{
			get { return (string)GetValue(Team1LogoUrlProperty); }
			set { SetValue(Team1LogoUrlProperty, value); }
		}

		/// <summary>
		/// Off Android, this one URL decides the layout for both rows, because column 1 holds both
		/// logos and both possession indicators. With a URL, column 1 becomes 24 wide (16 logo plus
		/// 8 margin) and both indicators move into it. With null, column 1 collapses to 0 and both
		/// indicators return to column 2. On Android the image is simply shown with the given
		/// source, even a null one.
		/// </summary>
		private void UpdateTeam1LogoUrl()
		{

			if (Device.RuntimePlatform == Device.Android)
			{
				_team1LogoImage.IsVisible = true;
				_team1LogoImage.Source = Team1LogoUrl;
				return;
			}

			var columnDefinition = ColumnDefinitions[Grid.GetColumn(_team1LogoImage)];
			if (Team1LogoUrl == null)
			{
				if (columnDefinition.Width.Value != 0)
				{
					columnDefinition.Width = 0;
				}
				Grid.SetColumn(_team1Possession, 2);
				Grid.SetColumn(_team2Possession, 2);

				return;
			}

			if (columnDefinition.Width.Value == 0)
			{
				columnDefinition.Width = 24;
			}
			_team1LogoImage.Source = Team1LogoUrl;
			Grid.SetColumn(_team1Possession, 1);
			Grid.SetColumn(_team2Possession, 1);
		}

		public static readonly BindableProperty Team2LogoUrlProperty = BindableProperty.Create(
			nameof(Team2LogoUrl),
			typeof(string),
			typeof(EventCardView),
			null,
			BindingMode.OneWay,
			null,
			HandleTeam2LogoUrlPropertyChanged
		);

		private static void HandleTeam2LogoUrlPropertyChanged(BindableObject bindable, object oldValue, object newValue)
		{
			(bindable as EventCardView).UpdateTeam2LogoUrl();
		}

		public string Team2LogoUrl
		{
			get { return (string)GetValue(Team2LogoUrlProperty); }
			set { SetValue(Team2LogoUrlProperty, value); }
		}

		/// <summary>
		/// A null URL is ignored, so the previous logo stays. The column layout is left to
		/// UpdateTeam1LogoUrl.
		/// </summary>
		private void UpdateTeam2LogoUrl()
		{
			if (Team2LogoUrl == null)
				return;

			if (Device.RuntimePlatform == Device.Android)
			{
				_team2LogoImage.IsVisible = true;
			}
			_team2LogoImage.Source = Team2LogoUrl;


		}

		public static readonly BindableProperty Team1ScoreProperty = BindableProperty.Create(
			nameof(Team1Score),
			typeof(string),
			typeof(EventCardView),
			null,
			BindingMode.OneWay,
			null,
			HandleTeam1ScorePropertyChanged
		);
		private static void HandleTeam1ScorePropertyChanged(BindableObject bindable, object oldValue, object newValue)
		{
			(bindable as EventCardView).UpdateTeamScores();
		}

		public string Team1Score
		{
			get { return (string)GetValue(Team1ScoreProperty); }
			set { SetValue(Team1ScoreProperty, value); }
		}

		public static readonly BindableProperty IsGameInRedZoneProperty = BindableProperty.Create(
			nameof(IsGameInRedZone),
			typeof(bool),
			typeof(EventCardView),
			null,
			BindingMode.OneWay,
			null,
			HandleIsGameInRedZonePropertyChanged
		);


		/// <summary>
		/// Only loading cards pulse. After attaching and a 300 ms wait, each round fades every box
		/// to 0.2 over 1000 ms and back to 1 over 500 ms, with all boxes in parallel. The loop
		/// repeats while the view still has a Page ancestor, so it ends within one 1.5 s round
		/// after the card leaves its page. Each attach to a non-null parent starts a new loop.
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
					 await	Task.WhenAll(_loadingBoxes.Select(box => Device.InvokeOnMainThreadAsync(async () =>
						{
							await box.FadeTo(0.2, 1000, Easing.CubicInOut);
							await box.FadeTo(1.0, 500, Easing.CubicInOut);
						})).ToArray());
					}
					
				});
			}
		}


		/// <summary>
		/// The red-zone flag feeds the bubble state for a started event, so UpdateEventStatus is
		/// rerun to recompute it.
		/// </summary>
		private static void HandleIsGameInRedZonePropertyChanged(BindableObject bindable, object oldValue, object newValue)
		{
			(bindable as EventCardView).UpdateEventStatus();
		}

		public bool IsGameInRedZone
		{
			get { return (bool)GetValue(IsGameInRedZoneProperty); }
			set { SetValue(IsGameInRedZoneProperty, value); }
		}

		private bool AreScoresNotAvailable()
		{
			return Team1Score == null || Team2Score == null;
		}

		/// <summary>
		/// If either lazy label does not exist yet, sets _shouldFadeInScores so
		/// CreateTeamScoreLabel builds both at opacity 0. Otherwise it hides both existing labels
		/// now.
		/// </summary>
		private void PrepareScoresForFadeIn()
		{
			if (!_team1Score.IsValueCreated || !_team2Score.IsValueCreated)
			{
				_shouldFadeInScores = true;
				return;
			}

			_team1Score.Value.Opacity = 0;
			_team2Score.Value.Opacity = 0;
		}

		/// <summary>
		/// The layout is built in Init, so the null branch only covers a card that has not been
		/// initialised, and it falls back to the same flag. Otherwise the layout, and the team 2
		/// score label if it exists, are made transparent for FadeInScorecards or FadeInScores.
		/// </summary>
		private void PrepareScorecardsForFadeIn()
		{
			if (_scorecardsColumnIntervalStackLayout == null)
			{
				_shouldFadeInScores = true;
				return;
			}
			_scorecardsColumnIntervalStackLayout.Opacity = 0;
			if (_team2Score.IsValueCreated)
			{
				_team2Score.Value.Opacity = 0;
			}
		}

		/// <summary>
		/// Reading Value here creates the labels on first use. Text is written even when null,
		/// which clears the label. The fade-in starts only once both scores are present and at
		/// least one label is not fully opaque. For example, if team 1's score arrives first its
		/// text is set with no fade; when team 2's arrives, both are non-null and the fade runs.
		/// </summary>
		private void UpdateTeamScores()
		{
			_team1Score.Value.Text = Team1Score?.ToString();
			_team2Score.Value.Text = Team2Score?.ToString();

			if (Team1Score == null || Team2Score == null)
				return;

			if (_team1Score.Value.Opacity != 1 || _team2Score.Value.Opacity != 1)
				FadeInScores();
		}

		/// <summary>
		/// More than two scorecards switch the card to the scorecard column. Each is wrapped in a
		/// FlashBetScorecardIntervalViewModel, the plain score labels are hidden, and row 0 grows
		/// to 23, shifting the team rows down. Null or two or fewer scorecards restore the score
		/// labels and set row 0 back to 0. For example, 3 scorecards show the column and 2 show
		/// plain scores.
		/// </summary>
		private void UpdateScoreCards()
		{
			if (Scorecards != null && Scorecards.Count()>2)
			{
				var flashBetScoBoards = new List<FlashBetScorecardIntervalViewModel>();
				foreach (var scorecard in Scorecards)
				{
					flashBetScoBoards.Add(new FlashBetScorecardIntervalViewModel(scorecard));
					
				}

				_scorecardsColumnIntervalStackLayout.IsVisible = true;
				_scorecardsColumnIntervalStackLayout.ItemsSource = flashBetScoBoards;

				_team1Score.Value.IsVisible = false;
				_team2Score.Value.IsVisible = false;
				ScorecardOffsetHeight = 23;

				if (_scorecardsColumnIntervalStackLayout.Opacity != 1)
					FadeInScorecards();
			}
			else
			{
				
				_team1Score.Value.IsVisible = true;
				_team2Score.Value.IsVisible = true;
				_scorecardsColumnIntervalStackLayout.IsVisible = false;
				ScorecardOffsetHeight = 0;
			}
		}

		/// <summary>
		/// Android skips the animation and makes both labels fully opaque. Elsewhere both fade to 1
		/// together over 300 ms on the main thread.
		/// </summary>
		private void FadeInScores()
		{
			if (Device.RuntimePlatform == Device.Android)
			{
				_team1Score.Value.Opacity = _team2Score.Value.Opacity = 1;
				return;
			}
			Device.BeginInvokeOnMainThread(async () => {
				await Task.WhenAll(new[]
				{
				_team1Score.Value.FadeTo(1, 300, Easing.CubicInOut),
				_team2Score.Value.FadeTo(1, 300, Easing.CubicInOut)
				});
			});
		}

		/// <summary>
		/// Same split as FadeInScores: instant on Android, a 300 ms fade on the main thread
		/// elsewhere.
		/// </summary>
		private void FadeInScorecards()
		{
			if (Device.RuntimePlatform == Device.Android)
			{
				_scorecardsColumnIntervalStackLayout.Opacity = 1;
				return;
			}
			
			Device.BeginInvokeOnMainThread(async () => {
				_ = await _scorecardsColumnIntervalStackLayout.FadeTo(1, 300, Easing.CubicInOut);
			});
		}

		public static readonly BindableProperty Team2ScoreProperty = BindableProperty.Create(
			nameof(Team2Score),
			typeof(string),
			typeof(EventCardView),
			null,
			BindingMode.OneWay,
			null,
			HandleTeam2ScorePropertyChanged
		);


		private static void HandleTeam2ScorePropertyChanged(BindableObject bindable, object oldValue, object newValue)
		{
			(bindable as EventCardView).UpdateTeamScores();
		}

		public string Team2Score
		{
			get { return (string)GetValue(Team2ScoreProperty); }
			set { SetValue(Team2ScoreProperty, value); }
		}

		public static readonly BindableProperty EventStartDateProperty = BindableProperty.Create(
			nameof(EventStartDate),
			typeof(FormattedString),
			typeof(EventCardView),
			null,
			BindingMode.OneTime,
			null,
			HandleEventStartDatePropertyChanged
		);

		private static void HandleEventStartDatePropertyChanged(BindableObject bindable, object oldValue, object newValue)
		{
			(bindable as EventCardView).UpdateEventStartDate();
		}

		public FormattedString EventStartDate
		{
			get { return (FormattedString)GetValue(EventStartDateProperty); }
			set { SetValue(EventStartDateProperty, value); }
		}

		/// <summary>
		/// The start date is shown only while the event has not started. For other statuses the
		/// value is kept, and UpdateEventStatus shows it when the status becomes NotStarted.
		/// </summary>
		private void UpdateEventStartDate()
		{
			if (EventStatus == EventStatusEnum.NotStarted)
			{
				_bottomRightLabel.FormattedText = EventStartDate;
			}
		}

		public static readonly BindableProperty LiveEventInfoProperty = BindableProperty.Create(
			nameof(LiveEventInfo),
			typeof(FormattedString),
			typeof(EventCardView),
			null,
			BindingMode.OneWay,
			null,
			HandleLiveEventInfoPropertyChanged
		);
		private static void HandleLiveEventInfoPropertyChanged(BindableObject bindable, object oldValue, object newValue)
		{
			(bindable as EventCardView).UpdateLiveEventInfo();
		}
		public FormattedString LiveEventInfo
		{
			get { return (FormattedString)GetValue(LiveEventInfoProperty); }
			set { SetValue(LiveEventInfoProperty, value); }
		}

		/// <summary>
		/// Live info is shown only while the event is started. Otherwise UpdateEventStatus picks it
		/// up when the status becomes Started.
		/// </summary>
		private void UpdateLiveEventInfo()
		{
			if (EventStatus == EventStatusEnum.Started)
			{
				_bottomRightLabel.FormattedText = LiveEventInfo;
			}
		}


		public static readonly BindableProperty ScorecardsProperty = BindableProperty.Create(
			nameof(Scorecards),
			typeof(List<Scorecard>),
			typeof(EventCardView),
			null,
			BindingMode.OneWay,
			null,
			HandleScoreCardsChanged
		);

		private static void HandleScoreCardsChanged(BindableObject bindable, object oldValue, object newValue)
		{
			(bindable as EventCardView).UpdateScoreCards();
		}

		public List<Scorecard> Scorecards
		{
			get { return (List<Scorecard>)GetValue(ScorecardsProperty); }
			set { SetValue(ScorecardsProperty, value); }
		}

		private int _scorecardOffsetHeight;

		/// <summary>
		/// Setting this also rewrites the height of grid row 0, so it requires the rows built by
		/// SetRowsAndColumns. UpdateScoreCards sets it to 23 or 0.
		/// </summary>
		public int ScorecardOffsetHeight
		{
			get { return _scorecardOffsetHeight; }
			set {
				_scorecardOffsetHeight = value;
				RowDefinitions[0].Height = _scorecardOffsetHeight;
			}
				
		}


		/// <summary>
		/// Tags the card and its children with IDs ending in a counter shared by every card, then
		/// increments the counter, so each call yields a new suffix. The bubble and the score
		/// labels are tagged only if present or already created.
		/// </summary>
		private void SetAutomationIdsForTesting()
		{
			AutomationId = $"view-event_card_view-event_card_view-{_automationIdCount}";

			if (InformationBubble != null)
			{
				InformationBubble.AutomationId = $"event_card_view-information_bubble-{_automationIdCount}";
			}

			_team1NameLabel.AutomationId = $"label-event_card_view-team_1_name_label-{_automationIdCount}";
			_team2NameLabel.AutomationId = $"label-event_card_view-team_2_name_label-{_automationIdCount}";

			if (_team1Score.IsValueCreated)
			{
				_team1Score.Value.AutomationId = $"label-event_card_view-team_1_score-{_automationIdCount}";
			}

			if (_team2Score.IsValueCreated)
			{
				_team2Score.Value.AutomationId = $"label-event_card_view-team_2_score-{_automationIdCount}";
			}

			_bottomRightLabel.AutomationId = $"label-event_card_view-bottom_right_label-{_automationIdCount}";
			_team1LogoImage.AutomationId = $"image-event_card_view-team_1_logo_image-{_automationIdCount}";
			_team2LogoImage.AutomationId = $"image-event_card_view-team_2_logo_image-{_automationIdCount}";
			_team1Possession.AutomationId = $"label-event_card_view-team_1_possession-{_automationIdCount}";
			_team2Possession.AutomationId = $"label-event_card_view-team_2_possession-{_automationIdCount}";

			_automationIdCount++;
		}

		/// <summary>
		/// Static, so it counts across all EventCardView instances.
		/// </summary>
		private static int _automationIdCount = 1;

		private BoxView _background;
		private Label _team1NameLabel;
		private Label _team2NameLabel;
		/// <summary>
		/// Lazy, so score labels exist only once a score or scorecard update reads them.
		/// </summary>
		private Lazy<Label> _team1Score;
		private Lazy<Label> _team2Score;
		private Label _team1Possession;
		private Label _team2Possession;
		private Label _bottomRightLabel;
		private Image _team1LogoImage;
		private Image _team2LogoImage;
		/// <summary>
		/// Non-null only for loading cards. This is the mode flag the lifecycle overrides check.
		/// </summary>
		private BoxView[] _loadingBoxes;

		/// <summary>
		/// Starts true off Android. When true, newly created score labels start at opacity 0.
		/// Nothing in this class sets it back to false.
		/// </summary>
		private bool _shouldFadeInScores = Device.RuntimePlatform != Device.Android;

		private FlashBetColumnIntervalStackLayout _scorecardsColumnIntervalStackLayout;

		/// <summary>
		/// The BindingContext seen when ShouldAnimate last changed, compared by reference in
		/// SetPossession.
		/// </summary>
		private object _animationBindingContext;
	}
}
