/*
 * Defines a story, parameterised by LeaguePageChapter, that shows a QuickSGPLeaguePage under a
 * fixed title.
 */
using ALVITIA.Gaming.Storybook.Pages;
using ALVITIA.Native.Storybook;
using Xamarin.Forms;

namespace ALVITIA.Gaming;

public class QuickSGPLeaguePageStory : Story<LeaguePageChapter> {
	public override Page Page() {
		return new QuickSGPLeaguePage();
	}

	public override string Title { get; } = "Quick SGP League Page";
}
