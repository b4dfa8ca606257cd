/*
 * "Drawer" story under ComponentLibraryChapter; Page builds a new parameterless DrawerPage on
 * every call.
 */
using Xamarin.Forms;
using ALVITIA.Storybook.Arena;

namespace ALVITIA.Storybook
{
	public class DrawerStory : ALVITIA.Native.Storybook.Story<ComponentLibraryChapter>
	{
		public override Page Page()
		{
			return new DrawerPage();
		}

		public override string Title { get { return "Drawer"; } }
	}
}
