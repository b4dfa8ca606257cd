/*
 * Defines a story, parameterised by EventPageChapter, that shows a PrePackPage under a fixed
 * title.
 */
using ALVITIA.Gaming.Storybook.Pages;
using ALVITIA.Native.Storybook;
using Xamarin.Forms;

namespace ALVITIA.Gaming;

public class QuickSGPEventPageStory : Story<EventPageChapter> {
	public override Page Page() {
		return new PrePackPage();
	}

	public override string Title { get; } = "Quick SGP Event Page";
}
