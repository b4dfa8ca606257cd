/*
 * "Feature Bubble" story on ComponentLibraryChapter; Page builds a new FeatureBubblePage from the
 * Components namespace.
 */
using Xamarin.Forms;

namespace ALVITIA.Storybook
{
	public class FeatureBubbleStory : ALVITIA.Native.Storybook.Story<ComponentLibraryChapter>
	{
		public override Page Page()
		{
			return new Components.FeatureBubblePage();
		}

		public override string Title { get { return "Feature Bubble"; } }
	}
}
