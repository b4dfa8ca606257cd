/*
 * Builds four storybook previews of the My Bets screen in its states without a bet list, all
 * grouped under EmptyContentChapter. Each Page override creates a fresh MyBetsPageV2 and binds a
 * StorybookMyBetsViewModel that is set up directly rather than through the bet-list builder. The
 * loading story turns on IsLoading and gives no EmptyContent. The other three differ only in the
 * texts of their StorybookMyBetEmptyViewModel. Every story sets Tab to BetTab.All and a new
 * StorybookMyBetsSocialViewModel.
 */
using ALVITIA.Native.MyBetsV2.ViewModels;
using ALVITIA.Native.MyBetsV2.Views;
using ALVITIA.Native.Storybook;
using Xamarin.Forms;

namespace ALVITIA.Native.MyBetsV2.Storybook.MyBetsStories
{
    /// <summary>
    /// Loading preview. Only IsLoading, Tab and the social view model are set, so the page has
    /// neither bets nor empty-state content to bind.
    /// </summary>
    public class LoadingContentStory : Story<EmptyContentChapter>
    {
        public override Page Page()
        {
            var page = new MyBetsPageV2();
            // IsLoading is what sets this story apart from the three below, which set EmptyContent
            // instead.
            page.BindingContext = new StorybookMyBetsViewModel
                                  {
                                      IsLoading = true,
                                      Tab = BetTab.All,
                                      SocialViewModel = new StorybookMyBetsSocialViewModel()
                                  };
            return page;
        }

        public override string Title => "Loading";
    }

    /// <summary>
    /// Preview with the no-bets texts. Its view model has the same shape as the login and error
    /// stories, and only the strings change.
    /// </summary>
    public class EmptyContentStory : Story<EmptyContentChapter>
    {
        public override Page Page()
        {
            var page = new MyBetsPageV2();
            // Icon is the same string in all three empty-state stories, so only Title, Description
            // and ButtonText tell them apart.
            page.BindingContext = new StorybookMyBetsViewModel
                                  {
                                      EmptyContent = new StorybookMyBetEmptyViewModel
                                                     {
                                                         Title = "No bets were found",
                                                         Description = "You didn't placed any bets yet",
                                                         ButtonText = "View Game Lines",
                                                         Icon = "branding_logo"
                                                     },
                                      Tab = BetTab.All,
                                      SocialViewModel = new StorybookMyBetsSocialViewModel()
                                  };
            return page;
        }

        public override string Title => "No bets";
    }

    /// <summary>
    /// Preview with the not-logged-in texts and a Log In button label.
    /// </summary>
    public class LogInContentStory : Story<EmptyContentChapter>
    {
        public override Page Page()
        {
            var page = new MyBetsPageV2();
            page.BindingContext = new StorybookMyBetsViewModel
                                  {
                                      EmptyContent = new StorybookMyBetEmptyViewModel
                                                     {
                                                         Title = "YOU'RE NOT LOGGED IN",
                                                         Description = "Log In to view your bet history",
                                                         ButtonText = "Log In",
                                                         Icon = "branding_logo"
                                                     },
                                      Tab = BetTab.All,
                                      SocialViewModel = new StorybookMyBetsSocialViewModel()
                                  };
            return page;
        }

        public override string Title => "Not logged In";
    }

    /// <summary>
    /// Preview with the error texts and a RETRY button label.
    /// </summary>
    public class ErrorContentStory : Story<EmptyContentChapter>
    {
        public override Page Page()
        {
            var page = new MyBetsPageV2();
            page.BindingContext = new StorybookMyBetsViewModel
                                  {
                                      EmptyContent = new StorybookMyBetEmptyViewModel
                                                     {
                                                         Title = "Something went wrong",
                                                         Description =
                                                             "An unknown error occurred. Please try again.",
                                                         ButtonText = "RETRY",
                                                         Icon = "branding_logo"
                                                     },
                                      Tab = BetTab.All,
                                      SocialViewModel = new StorybookMyBetsSocialViewModel()
                                  };
            return page;
        }

        /// <summary>
        /// Display name of the error preview in the storybook list.
        /// </summary>
        public override string Title => "Error";
    }
}
