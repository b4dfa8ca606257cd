/*
 * A scoreboard row cell, a Grid built from compiled XAML, that tracks whether its team logo image
 * has loaded. Image event handlers wired in the XAML set a bindable flag: true on success, false
 * when a download starts or fails.
 */
using ALVITIA.Native.Arena;
using FFImageLoading.Forms;
using FFImageLoading.Forms.CachedImageEvents;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Native.MyBetsV2.Views.Cards
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ScoreboardItemCellView : Grid
    {
        /// <summary>
        /// Defaults to false, so the flag stays false until a success event arrives.
        /// </summary>
        public static readonly BindableProperty IsLogoLoadedSuccessfullyProperty =
            BindableProperty.Create(nameof(IsLogoLoadedSuccessfully), typeof(bool), typeof(ScoreboardItemCellView), default(bool), BindingMode.OneWay);

        public bool IsLogoLoadedSuccessfully
        {
            get => (bool) GetValue(IsLogoLoadedSuccessfullyProperty);
            set => SetValue(IsLogoLoadedSuccessfullyProperty, value);
        }

        public ScoreboardItemCellView()
        {
            InitializeComponent();
        }

        private void CachedImage_OnSuccess(object sender, SuccessEventArgs e)
        {
            IsLogoLoadedSuccessfully = true;
        }

        private void CachedImage_OnError(object sender, ErrorEventArgs e)
        {
            IsLogoLoadedSuccessfully = false;
        }

        /// <summary>
        /// Clears a true value left by an earlier load as soon as a new download begins.
        /// </summary>
        private void CachedImage_OnDownloadStarted(object sender, DownloadStartedEventArgs e)
        {
            IsLogoLoadedSuccessfully = false;
        }

        /// <summary>
        /// Static, so all cells share one counter. Each call to the method below uses its value and
        /// then increments it, so the first call gets suffix 1 and the next gets 2.
        /// </summary>
        private static int _automationIdCount = 1;

        private void SetAutomationIdsForTesting()
        {
            ServeIndicator.AutomationId = $"view-my_bets_list-serve_indicator-{_automationIdCount}";
            TeamLogoImage.AutomationId = $"image-my_bets_list-team_logo_image-{_automationIdCount}";
            TeamLogoPlaceholderImage.AutomationId = $"image-my_bets_list-team_logo_placeholder_image-{_automationIdCount}";
            TeamNameLabel.AutomationId = $"label-my_bets_list-team_name-{_automationIdCount}";
            TeamScoreLabel.AutomationId = $"label-my_bets_list-team_score-{_automationIdCount}";
            _automationIdCount++;
        }
    }
}
