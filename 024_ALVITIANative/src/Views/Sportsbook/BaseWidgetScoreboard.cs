using System;
using System.Threading.Tasks;
using ALVITIA.Native.Accessibility;
using ALVITIA.Native.Arena;
using ALVITIA.Native.Views.FlashBet;
using Xamarin.Forms;
using Xamarin.Forms.PancakeView;
using Label = ALVITIA.Native.Arena.Label;

namespace ALVITIA.Native.Views.Sportsbook
{
    /// <summary>
    /// A widget that can be placed in a bet/sports team cell to display live game status
    /// and scores.
    /// </summary>
    public abstract class BaseWidgetScoreboard : TapGrid
    {
        /// <summary>
        /// Each change handler below writes into the components made by CreateComponents, so a
        /// subclass must call CreateComponents before any of these properties is set.
        /// </summary>
        public static readonly BindableProperty Team1NameProperty
            = BindableProperty.Create("Team1Name",
                                      typeof(string),
                                      typeof(BaseWidgetScoreboard),
                                      propertyChanged: (bindable, _, _) =>
                                      {
                                          // The callback fires for any bindable it is attached to,
                                          // so only instances of this type are updated.
                                          if (bindable is BaseWidgetScoreboard self)
                                          {
                                              self.UpdateTeamName(self.Team1NameLabel, self.Team1Name);
                                          }
                                      });

        public static readonly BindableProperty Team2NameProperty
            = BindableProperty.Create("Team2Name",
                                      typeof(string),
                                      typeof(BaseWidgetScoreboard),
                                      propertyChanged: (bindable, _, _) =>
                                      {
                                          if (bindable is BaseWidgetScoreboard self)
                                          {
                                              self.UpdateTeamName(self.Team2NameLabel, self.Team2Name);
                                          }
                                      });

        public static readonly BindableProperty Team1LogoUrlProperty
            = BindableProperty.Create("Team1LogoUrl",
                                      typeof(string),
                                      typeof(BaseWidgetScoreboard),
                                      propertyChanged: (bindable, _, _) =>
                                      {
                                          if (bindable is BaseWidgetScoreboard self)
                                          {
                                              self.UpdateTeamLogoUrl(self.Team1LogoImage, self.Team1LogoUrl);
                                          }
                                      });

        public static readonly BindableProperty Team2LogoUrlProperty
            = BindableProperty.Create("Team2LogoUrl",
                                      typeof(string),
                                      typeof(BaseWidgetScoreboard),
                                      propertyChanged: (bindable, _, _) =>
                                      {
                                          if (bindable is BaseWidgetScoreboard self)
                                          {
                                              self.UpdateTeamLogoUrl(self.Team2LogoImage, self.Team2LogoUrl);
                                          }
                                      });

        public static readonly BindableProperty Team1ScoreProperty
            = BindableProperty.Create("Team1Score",
                                      typeof(string),
                                      typeof(BaseWidgetScoreboard),
                                      propertyChanged: (bindable, _, _) =>
                                      {
                                          if (bindable is BaseWidgetScoreboard self)
                                          {
                                              self.UpdateTeamScore(self.Team1ScoreLabel, self.Team1Score);
                                          }
                                      });

        public static readonly BindableProperty Team2ScoreProperty
            = BindableProperty.Create("Team2Score",
                                      typeof(string),
                                      typeof(BaseWidgetScoreboard),
                                      propertyChanged: (bindable, _, _) =>
                                      {
                                          if (bindable is BaseWidgetScoreboard self)
                                          {
                                              self.UpdateTeamScore(self.Team2ScoreLabel, self.Team2Score);
                                          }
                                      });

        /// <summary>
        /// A change here reruns the whole start-time logic, since the info text is only placed on
        /// TimeLabel once the event is live.
        /// </summary>
        public static readonly BindableProperty LiveEventInfoProperty
            = BindableProperty.Create("LiveEventInfo",
                                      typeof(string),
                                      typeof(BaseWidgetScoreboard),
                                      propertyChanged: (bindable, _, _) => (bindable as BaseWidgetScoreboard)?.UpdateStartTime());

        public static readonly BindableProperty StartTimeProperty
            = BindableProperty.Create("StartTime",
                                      typeof(DateTime),
                                      typeof(BaseWidgetScoreboard),
                                      propertyChanged: (bindable, _, _) => (bindable as BaseWidgetScoreboard)?.UpdateStartTime());

        public static readonly BindableProperty PossessionProperty
            = BindableProperty.Create("Possession",
                                      typeof(PossessionEnum?),
                                      typeof(BaseWidgetScoreboard),
                                      propertyChanged: (bindable, _, _) => (bindable as BaseWidgetScoreboard)?.UpdatePossession());

        private static readonly Color _defaultPossessionColor = ArenaColors.Get(ColorName.Orange, 700);
        private static readonly Color _defaultNoPossessionColor = ArenaColors.Get(ColorName.Grey, 700);

        private int _countdownVersion;

        /// <summary>
        /// Gets the display name for the first competitor.
        /// </summary>
        public string Team1Name
        {
            get => (string)GetValue(Team1NameProperty);
            set => SetValue(Team1NameProperty, value);
        }

        /// <summary>
        /// Gets the display name for the second competitor.
        /// </summary>
        public string Team2Name
        {
            get => (string)GetValue(Team2NameProperty);
            set => SetValue(Team2NameProperty, value);
        }

        /// <summary>
        /// Gets the URL from which to fetch Team 1's team logo.
        /// </summary>
        public string Team1LogoUrl
        {
            get => (string)GetValue(Team1LogoUrlProperty);
            set => SetValue(Team1LogoUrlProperty, value);
        }

        /// <summary>
        /// Gets the URL from which to fetch Team 2's team logo.
        /// </summary>
        public string Team2LogoUrl
        {
            get => (string)GetValue(Team2LogoUrlProperty);
            set => SetValue(Team2LogoUrlProperty, value);
        }

        /// <summary>
        /// Gets the current score for the first team.
        /// </summary>
        public string Team1Score
        {
            get => (string)GetValue(Team1ScoreProperty);
            set => SetValue(Team1ScoreProperty, value);
        }

        /// <summary>
        /// Gets the current score for the second team.
        /// </summary>
        public string Team2Score
        {
            get => (string)GetValue(Team2ScoreProperty);
            set => SetValue(Team2ScoreProperty, value);
        }

        /// <summary>
        /// Gets the game/match (e.g. "inning 1" or "minute 10') or 'HALFTIME' included on the scoreboard.
        /// </summary>
        public string LiveEventInfo
        {
            get => (string)GetValue(LiveEventInfoProperty);
            set => SetValue(LiveEventInfoProperty, value);
        }

        /// <summary>
        /// Gets the time at which the match is scheduled to start.
        /// </summary>
        public DateTime StartTime
        {
            get => (DateTime)GetValue(StartTimeProperty);
            set => SetValue(StartTimeProperty, value);
        }

        /// <summary>
        /// Gets the team with possession.
        /// </summary>
        public PossessionEnum? Possession
        {
            get => (PossessionEnum?)GetValue(PossessionProperty);
            set => SetValue(PossessionProperty, value);
        }

        /// <summary>
        /// Gets the label component for team 1's name.
        /// </summary>
        protected Label Team1NameLabel;

        /// <summary>
        /// Gets the label component for team 2's name.
        /// </summary>
        protected Label Team2NameLabel;

        /// <summary>
        /// Gets the image component for team 1's logo.
        /// </summary>
        protected Image Team1LogoImage;

        /// <summary>
        /// Gets the image component for team 2's logo.
        /// </summary>
        protected Image Team2LogoImage;

        /// <summary>
        /// Gets the label component for team 1's current score.
        /// </summary>
        protected Label Team1ScoreLabel;

        /// <summary>
        /// Gets the label component for team 2's current score.
        /// </summary>
        protected Label Team2ScoreLabel;

        /// <summary>
        /// Gets the pancake component for team 1's possession vertical bar.
        /// </summary>
        protected PancakeView Team1Possession;

        /// <summary>
        /// Gets the pancake component for team 2's possession vertical bar.
        /// </summary>
        protected PancakeView Team2Possession;

        /// <summary>
        /// Gets the label component for the starting time of the game/match.
        /// </summary>
        protected Label TimeLabel;

        /// <summary>
        /// Gets the label component for the live countdown until game/match starts.
        /// </summary>
        protected Label CountdownLabel;

        /// <summary>
        /// Gets the timer component for the live countdown until game/match starts.
        /// </summary>
        protected CountdownTimer CountdownTimer;

        /// <summary>
        /// Lazy initializes UI components and keeps references to
        /// them so they may be set programatically later, when
        /// the property is set.
        /// </summary>
        protected void CreateComponents()
        {
            // (Lazy) initialize components
            Team1NameLabel = CreateTeamNameLabel();
            Team2NameLabel = CreateTeamNameLabel();
            Team1LogoImage = CreateTeamLogoImage();
            Team2LogoImage = CreateTeamLogoImage();
            Team1ScoreLabel = CreateTeamScoreLabel();
            Team2ScoreLabel = CreateTeamScoreLabel();
            Team1Possession = CreateTeamPossession();
            Team2Possession = CreateTeamPossession();
            TimeLabel = CreateStartTimeLabel();
            CountdownLabel = CreateCountdownLabel();
            // The abstract factories run here, so any subclass state they rely on must be ready
            // before this call.
            CountdownTimer = CreateCountdownTimer();
        }

        /// <summary>
        /// Creates a <see cref="Label"/> that renders the team name.
        /// </summary>
        /// <returns>A <see cref="Label"/>.</returns>
        protected abstract Label CreateTeamNameLabel();

        /// <summary>
        /// Creates an <see cref="Image"/> that renders the team logo.
        /// </summary>
        /// <returns>An <see cref="Image"/>.</returns>
        protected abstract Image CreateTeamLogoImage();

        /// <summary>
        /// Creates a <see cref="Label"/> that renders the team score.
        /// </summary>
        /// <returns>A <see cref="Label"/>.</returns>
        protected abstract Label CreateTeamScoreLabel();

        /// <summary>
        /// Creates a <see cref="PancakeView"/> that renders the team possession indicator.
        /// </summary>
        /// <returns>A <see cref="PancakeView"/>.</returns>
        protected abstract PancakeView CreateTeamPossession();

        /// <summary>
        /// Creates a <see cref="Label"/> that renders the the game/match live event starting time.
        /// </summary>
        /// <returns>A <see cref="Label"/>.</returns>
        protected abstract Label CreateStartTimeLabel();

        /// <summary>
        /// Creates a <see cref="Label"/> that renders the time unit (e.g. days, hrs) displayed during a
        /// live event countdown.
        /// </summary>
        /// <returns>A <see cref="Label"/>.</returns>
        protected abstract Label CreateCountdownLabel();

        /// <summary>
        /// Creates a <see cref="CountdownTimer"/> that renders the amount of time remaining in a
        /// live event countdown.
        /// </summary>
        /// <returns>A <see cref="CountdownTimer"/>.</returns>
        protected abstract CountdownTimer CreateCountdownTimer();

        private static void RemoveLoadingViews()
        {
        }

        // Update setters for styled properties
        private void UpdateTeamName(Label label, string name)
        {
            // A null name keeps the text already shown. An empty string clears it.
            if (name == null)
            {
                return;
            }

            label.Text = name;
            RemoveLoadingViews();
        }

        private void UpdateTeamLogoUrl(Image image, string url)
        {
            // The source is always assigned, so a null or empty URL clears the old logo as well as
            // hiding the image.
            var isVisible = !string.IsNullOrEmpty(url);
            image.Source = url;
            image.IsVisible = isVisible;

            if (isVisible)
            {
                RemoveLoadingViews();
            }
        }

        private void UpdateTeamScore(Label label, string score)
        {
            // A null score keeps the text already shown. An empty string clears it.
            if (score == null)
            {
                return;
            }

            label.Text = score;
            RemoveLoadingViews();
        }

        private void UpdateStartTime()
        {
            // ToUniversalTime treats a DateTime of Unspecified kind as local time. A StartTime
            // left at its default of DateTime.MinValue therefore gives a negative diff and shows
            // the live layout.
            var diff = StartTime.ToUniversalTime() - DateTime.UtcNow;
            // Days counts whole days only, so this branch needs at least 24 hours left. For
            // example, 1 day 3 hours 20 minutes shows "1 day 3 hrs". Anything under 24 hours but
            // still ahead gets the ticking countdown. Zero or less counts as started.
            if (diff.Days >= 1)
            {
                SetLongStartTime(diff);
            }
            else if (diff.TotalMilliseconds > 0)
            {
                SetShortStartTime(diff, StartTime);
            }
            else
            {
                SetLiveEventTime();
            }

            RemoveLoadingViews();
        }

        private void SetLongStartTime(TimeSpan diff)
        {
            Team1ScoreLabel.IsVisible = false;
            Team2ScoreLabel.IsVisible = false;

            // TimeLabel is shared. It holds the "STARTS IN" header before the start and the
            // LiveEventInfo text after it.
            TimeLabel.Text = "STARTS IN";

            CountdownTimer.IsVisible = false;
            CountdownLabel.Text = CreateLongStartTimeText(diff);
            CountdownLabel.IsVisible = true;
        }

        private void SetShortStartTime(TimeSpan diff, DateTime startTime)
        {
            Team1ScoreLabel.IsVisible = false;
            Team2ScoreLabel.IsVisible = false;

            TimeLabel.Text = "STARTS IN";

            CountdownLabel.IsVisible = false;
            // TotalHours is truncated rather than rounded, so 2 h 59 m 59 s left shows 2 hours,
            // not 3.
            CountdownTimer.Hours = (int)diff.TotalHours;
            CountdownTimer.Minutes = diff.Minutes;
            CountdownTimer.Seconds = diff.Seconds;
            CountdownTimer.IsVisible = true;

            StartCountdown(startTime);
        }

        private void SetLiveEventTime()
        {
            Team1ScoreLabel.IsVisible = true;
            Team2ScoreLabel.IsVisible = true;

            // A null LiveEventInfo leaves TimeLabel with no text.
            TimeLabel.Text = LiveEventInfo?.ToUpper();

            // Show scores
            CountdownLabel.IsVisible = false;
            CountdownTimer.IsVisible = false;
        }

        // Provides a live countdown if the start time is only a matter of hours away.
        private void StartCountdown(DateTime startTime)
        {
            var startUtc = startTime.ToUniversalTime();
            var version = ++_countdownVersion;
            Device.StartTimer(TimeSpan.FromSeconds(1), () =>
            {
                // If the StartTime changed without the Countdown being cleared, kill the countdown
                // A newer countdown also replaces this one.
                if (startTime != StartTime || version != _countdownVersion)
                {
                    return false;
                }

                var diff = startUtc - DateTime.UtcNow;
                // Past the start, the fade runs once and the timer stops. Scores are only shown
                // again through FadeToLive or a later UpdateStartTime.
                if (diff < TimeSpan.Zero)
                {
                    FadeToLive();
                    return false;
                }

                // diff is under one day, so Hours stays within 0 to 23. For example, 5:07:09 left
                // sets 5, 7 and 9.
                CountdownTimer.Hours = (int)diff.TotalHours;
                CountdownTimer.Minutes = diff.Minutes;
                CountdownTimer.Seconds = diff.Seconds;
                return true;
            });
        }

        private void FadeToLive()
        {
            Device.InvokeOnMainThreadAsync(async () =>
            {
                // Hide scores
                Team1ScoreLabel.Opacity = 0;
                Team2ScoreLabel.Opacity = 0;

                // Fade "starts in" and the countdown
                await Task.WhenAll(CountdownTimer.FadeTo(0, 250, Easing.CubicInOut),
                                   TimeLabel.FadeTo(0, 250, Easing.CubicInOut));

                // Set the "EVENT INFO" text, e.g. "SET 3"
                SetLiveEventTime();
                // SetLiveEventTime has just hidden the timer. Its opacity is restored so that a
                // later short start time does not show it while fully transparent.
                CountdownTimer.Opacity = 1.0;

                // Fade in the scores and the event info
                await Task.WhenAll(Team1ScoreLabel.FadeTo(1, 250, Easing.CubicInOut),
                                   Team2ScoreLabel.FadeTo(1, 250, Easing.CubicInOut),
                                   TimeLabel.FadeTo(1, 250, Easing.CubicInOut));
            });
        }

        private static string CreateLongStartTimeText(TimeSpan diff)
        {
            // A unit is singular only when its count is exactly 1. For example, 2 days 1 hour
            // gives "2 days 1 hour", and 1 day 0 hours gives "1 day 0 hrs".
            var dayUnits = (int)diff.TotalDays == 1 ? "day" : "days";
            var hrUnits = diff.Hours == 1 ? "hour" : "hrs";
            return $"{(int)diff.TotalDays} {dayUnits} {diff.Hours} {hrUnits}";
        }

        private void UpdatePossession()
        {
            var defaultSport = Sports.Get(SportEnum.Default);
            // This falls back to the default orange when there is no default sport entry, or when
            // that entry has no indicator color.
            var possessionColor = defaultSport?.PossessionIndicatorColor ?? _defaultPossessionColor;
            // With a team in possession, both bars are shown, one in the possession color and the
            // other grey. A null value, or any other value, hides both bars.
            switch (Possession)
            {
                case PossessionEnum.Team1:
                    Team1Possession.BackgroundColor = possessionColor;
                    Team2Possession.BackgroundColor = _defaultNoPossessionColor;
                    Team1Possession.IsVisible = true;
                    Team2Possession.IsVisible = true;
                    break;
                case PossessionEnum.Team2:
                    Team1Possession.BackgroundColor = _defaultNoPossessionColor;
                    Team2Possession.BackgroundColor = possessionColor;
                    Team1Possession.IsVisible = true;
                    Team2Possession.IsVisible = true;
                    break;
                default:
                    Team1Possession.IsVisible = false;
                    Team2Possession.IsVisible = false;
                    break;
            }
        }
    }
}
