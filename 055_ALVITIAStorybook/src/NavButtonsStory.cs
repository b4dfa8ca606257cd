/*
 * "Navigation Buttons" story typed on ComponentLibraryChapter; each call to Page returns a new
 * NavButtonsPage.
 */
using ALVITIA.Storybook.Arena;
using Xamarin.Forms;

namespace ALVITIA.Storybook
{
	public class NavButtonsStory : ALVITIA.Native.Storybook.Story<ComponentLibraryChapter>
	{
		public override Page Page()
		{
			return new NavButtonsPage();
		}

		public override string Title { get { return "Navigation Buttons"; } }
	}
}
