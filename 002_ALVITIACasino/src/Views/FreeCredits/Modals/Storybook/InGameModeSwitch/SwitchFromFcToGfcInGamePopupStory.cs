/*
 * Storybook story that opens the in-game mode switch popup for a sample game that has an
 * unrestricted free credit account, targeting GlobalFreeCredits mode.
 */
using ALVITIA.Casino.Services.Pusher.Contracts.GameLaunch;
using ALVITIA.Native.Pages.Storybook.ModalPages;
using ALVITIA.Native.Storybook;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

namespace ALVITIA.Casino.Views.FreeCredits.Modals.Storybook.InGameModeSwitch
{
    public class SwitchFromFcToGfcInGamePopupStory : Story<InGameModeSwitchPopupChapterRoot>
    {
        /// <summary>
        /// The command runs the lambda on each execution, so each run builds a new sample game.
        /// </summary>
        public override Page Page() =>
            new ModalPageStorybookEntryPointPage(
                new AsyncCommand(
                    () => InGamePopupStoryModalCreator.CreateModal(new GameAdvisor.Storybook.StorybookGame
                    {
                        UnrestrictedFreeCreditAccount = new Models.Games.FreeCreditAccount(33.3m,
                            System.DateTimeOffset.UtcNow.AddDays(7), System.Guid.NewGuid())
                    }, GameMode.GlobalFreeCredits)))
            {
                // The page title reuses the story's Title.
                Title = Title
            };

        public override string Title => "Switch from FC to GFC";
    }
}
