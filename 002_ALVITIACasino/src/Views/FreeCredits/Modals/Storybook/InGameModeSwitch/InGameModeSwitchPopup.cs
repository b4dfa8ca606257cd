/*
 * Builds storybook previews of the insufficient balance modal. Each story page wraps an async
 * command that calls CreateModal with a sample game, a game mode and a cash amount. CreateModal
 * binds a storybook view model whose commands only display an alert. It wires the modal's primary
 * and tertiary buttons to close the modal first, then run the matching view model command if that
 * command can execute.
 */
using System;
using System.Threading.Tasks;
using ALVITIA.Casino.Models.Games;
using ALVITIA.Casino.Services;
using ALVITIA.Casino.Services.Pusher.Contracts.GameLaunch;
using ALVITIA.Casino.ViewModels;
using ALVITIA.Native;
using ALVITIA.Native.Arena;
using ALVITIA.Native.Pages.Storybook.ModalPages;
using ALVITIA.Native.Storybook;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using Button = ALVITIA.Native.Arena.Button;

namespace ALVITIA.Casino.Views.FreeCredits.Modals.Storybook.InGameModeSwitch
{
    public static class InGamePopupStoryModalCreator
    {
        public static Task CreateModal(Game game, GameMode gamePlayBalanceStatus,
            decimal? cashBalance = null)
        {
            InsufficientBalanceModal insufficientBalanceModal = new InsufficientBalanceModal
            {
                BindingContext = new StorybookInsufficientBalanceViewModel(game, gamePlayBalanceStatus, cashBalance),
                PrimaryCommand = new Command<Button>(async button =>
                {
                    // The close is awaited before the command runs, so anything the command shows
                    // appears after the modal has been dismissed.
                    await Modal.CloseModalAsync(button);
                    // The view model is read from the pressed button's binding context; if it is
                    // not an InsufficientBalanceViewModel, the press only closes the modal.
                    if (button.BindingContext is InsufficientBalanceViewModel model)
                    {
                        // A null command, or one that reports it cannot execute, is skipped
                        // without error.
                        if (model.PrimaryButtonCommand?.CanExecute(null) == true)
                        {
                            model.PrimaryButtonCommand.Execute(null);
                        }
                    }
                }),
                TertiaryCommand = new Command<Button>(async button =>
                {
                    // Same close-then-execute order as the primary button, applied to the tertiary
                    // command.
                    await Modal.CloseModalAsync(button);
                    if (button.BindingContext is InsufficientBalanceViewModel model)
                    {
                        if (model.TertiaryButtonCommand?.CanExecute(null) == true)
                        {
                            model.TertiaryButtonCommand.Execute(null);
                        }
                    }
                })
            };

            // Returning the launch task lets the story's async command finish when
            // LaunchModalAsync's task completes.
            return Modal.LaunchModalAsync(insufficientBalanceModal);
        }
    }

    public class NoCashInGamePopupStory : Story<InGameModeSwitchPopupChapterRoot>
    {
        public override string Title => "No Cash";

        /// <summary>
        /// Opens the modal in InsufficientFunds mode with a cash balance of 0.11.
        /// </summary>
        public override Page Page()
            => new ModalPageStorybookEntryPointPage(new AsyncCommand(()
                => InGamePopupStoryModalCreator.CreateModal(
                    new Views.GameAdvisor.Storybook.StorybookGame(),
                    GameMode.InsufficientFunds, .11m
                )))
            {
                Title = Title
            };
    }

    public class SwitchFromFcToCashInGamePopupStory : Story<InGameModeSwitchPopupChapterRoot>
    {
        public override string Title => "Switch from FC to Cash";

        /// <summary>
        /// Opens the modal in Cash mode with a cash balance of 22.2.
        /// </summary>
        public override Page Page()
            => new ModalPageStorybookEntryPointPage(new AsyncCommand(()
                => InGamePopupStoryModalCreator.CreateModal(
                    new Views.GameAdvisor.Storybook.StorybookGame(),
                    GameMode.Cash, 22.2m
                )))
            {
                Title = Title
            };
    }

    /// <summary>
    /// Replaces the base view model's button commands with ones that only show an informational
    /// alert, so pressing a button in a story displays a message instead of acting.
    /// </summary>
    public class StorybookInsufficientBalanceViewModel : InsufficientBalanceViewModel
    {
        public StorybookInsufficientBalanceViewModel(Game game, GameMode gamePlayBalanceStatus,
            decimal? cashBalance = null) : base(game, gamePlayBalanceStatus, cashBalance)
        {
            PrimaryButtonCommand = new Command(() =>
            {
                // The alert names the mode passed in; the cash story shows "Switched to Cash".
                NativeApp.Instance.DependencyLocator.Get<INavigationService>().NavigationContext.DisplayAlert("Info",
                    $"Switched to {gamePlayBalanceStatus}", "OK");
            });
            
            TertiaryButtonCommand = new Command(() =>
            {
                NativeApp.Instance.DependencyLocator.Get<INavigationService>().NavigationContext.DisplayAlert("Info",
                    $"Returned to lobby", "OK");
            });
        }
    }
}
