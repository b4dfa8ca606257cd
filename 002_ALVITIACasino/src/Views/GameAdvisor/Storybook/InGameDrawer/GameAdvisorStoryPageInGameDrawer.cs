/*
 * Adds an "In-Game Drawer" story whose entry page opens the game advisor drawer as a modal. Each
 * tap builds a new modal, view model and binding.
 */
using ALVITIA.Casino.Services;
using ALVITIA.Native;
using ALVITIA.Native.Pages;
using ALVITIA.Native.Pages.Storybook.ModalPages;
using ALVITIA.Native.Storybook;
using Xamarin.Forms;

namespace ALVITIA.Casino.Views.GameAdvisor.Storybook.InGameDrawer
{
    public class GameAdvisorStoryPageInGameDrawer : Story<GameAdvisorChapterRoot>
    {
        public override Page Page()
        {
            return new ModalPageStorybookEntryPointPage(new Command(() =>
            {
                var modalPage =
                    new ModalPage(new GameAdvisorDrawer(),
                        NativeApp.Instance.DependencyLocator.Get<INavigationService>().NavigationContext);

                // The confirm command captures modalPage, so the modal must exist before the view
                // model; RejectExitCommand is left unset.
                var viewModel = new GameAdvisorGamesCarouselStorybookViewModel()
                {
                    ConfirmExitCommand = new Command(() => { modalPage.Dismiss(); })
                };

                // Binding is set before Show so the drawer can read the title on its first layout.
                modalPage.BindingContext = viewModel;

                modalPage.Show();
            }))
            {
                Title = Title
            };
        }

        public override string Title => "In-Game Drawer";
    }
}
