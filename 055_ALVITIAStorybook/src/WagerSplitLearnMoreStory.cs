/*
 * Story whose page is a ModalPageStorybookEntryPointPage given a command; that command shows a
 * SplitPush WagerSplitLearnMoreView inside a DrawerPage.
 */
using ALVITIA.Native.Pages;
using ALVITIA.Native.Pages.Storybook.ModalPages;
using ALVITIA.Native.ViewModels;
using ALVITIA.Native.Views;
using ALVITIA.Storybook.Dependencies;
using Xamarin.Forms;

namespace ALVITIA.Storybook
{
  public class WagerSplitLearnMoreStory : ALVITIA.Native.Storybook.Story<ComponentLibraryChapter>
  {
    public override Page Page()
    {
      // The drawer opens over the story's page, as the app opens it, each time Open is tapped.
      return new ModalPageStorybookEntryPointPage(new Command(() =>
      {
        // Each run of the command builds a new view and view model, so no state carries over
        // between openings.
        WagerSplitLearnMoreView wagerSplitLearnMoreView = new WagerSplitLearnMoreView()
        {
          BindingContext = new WagerSplitLearnMoreViewModel(WagerSplitLearnMoreType.SplitPush)
        };

        new DrawerPage(wagerSplitLearnMoreView, new StorybookGamingNavigationContext()).Show();
      }))
      {
        // The entry page's title reuses this story's Title, "WagerSplitLearnMore".
        Title = Title
      };
    }

    public override string Title { get { return "WagerSplitLearnMore"; } }
  }
}
