namespace ALVITIA.Casino.Coordinators
{
    using ALVITIA.Casino.LocalGameLaunch;
    using ALVITIA.Casino.Models;
    using ALVITIA.Casino.Models.Games;
    using ALVITIA.Inf.WebViewIntegration;
    using Xamarin.Forms;
    using System;
    using System.Threading.Tasks;
    using ALVITIA.Casino.ViewModels.EventArgs;
    using ALVITIA.Casino.ViewModels;
    using ALVITIA.Casino.EventArgs;

    /// <summary>
    /// This Interface is to make the coordinators injectable for the respective versions of the ODR
    /// and will help us in passing the test cases
    /// </summary>
    public interface IODRGameCoordinator
    {
        /// <summary>
        /// Raised when an ODR game fails to launch.
        /// </summary>
        event EventHandler<GameLaunchFailedEventArgs> GameLaunchFailed;

        /// <summary>
        /// Callback through which the owning game coordinator dismisses the game.
        /// </summary>
        Action GameCoordinatorDismissGameAsync { get; set; }

        Xamarin.Forms.Page CurrentGameWebPage { get; set; }

        Game SelectedGame { get; set; }

        GameLaunchType GameType { get; set; }

        /// <summary>
        /// Returns the player's choice from the minimum version alert.
        /// </summary>
        Task<bool> DisplayMinVersionUpdateAppAlert(Game game);

        Task DisplayUpdateAppAlertAsync(Game game, bool isNewGame);

        void ODRGameCleanup(Game game);

        /// <summary>
        /// Receives the HTML check messages sent by the resource manager along with the web view
        /// content.
        /// </summary>
        void HandleResourceManagerHTMLCheckEventMessageAsync(object sender, string webViewContent);

        Task<View> GetODRGameViewAsync(Game game);

        /// <summary>
        /// Controls whether the ODR logs button is shown.
        /// </summary>
        bool ShouldShowODRLogsButton();

        void HandleCasinoODRSGDFrameworkErrorMessageAsync(ODRGameLaunchFailedEventArgs gameLaunchFailedEventArg);

        /// <summary>
        /// In case of ODR the user needs to resume the game and the values need to be resetted ASAP
        /// This is particularly useful when the actual game launching is done on a separate thread
        /// while retry logic is also running in another thread
        /// </summary>
        void ResetRetryVariables();
    }
}
