/*
 * Launch, dismissal and state queries for the slider game, plus game status notification; a
 * failure to display the FTUE is raised as an event carrying a string.
 */
namespace ALVITIA.Casino.Coordinators
{
    using System;
    using System.Threading.Tasks;

    public interface ISliderGameCoordinator : IGameStatusNotifiable
    {
        event EventHandler<string> FtueDisplayFailed;

        bool IsSliderGameInProgress { get; set; }

        bool IsSliderGameButtonInteractable { get; set; }

        bool IsSliderGamePopupPageNull();

        Task LaunchSliderGameWithGateAsync(string context, bool isDeeplink = false);

        /// <summary>
        /// Both arguments are optional: closingType defaults to null and gameInProgress to false.
        /// </summary>
        Task DismissSliderGameAsync(string closingType = null, bool gameInProgress = false);
        Task AppInternetConnectionLostAsync();

        Task<bool> IsSliderGameActiveAsync();

        Task LaunchCashSliderGameAsync(bool isDeepLink, bool wasLoggedInBeforeDeeplink, string context);
    }
}
