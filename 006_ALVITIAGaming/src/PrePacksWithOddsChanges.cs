/*
 * Defines a story, parameterised by PrePackSgpChapter, that shows a PrePacksWithOddsChangesPage
 * under a fixed title.
 */
using ALVITIA.Gaming.Storybook.Pages;
using ALVITIA.Native.Storybook;
using Xamarin.Forms;

namespace ALVITIA.Gaming;

public class PrePacksWithOddsChanges : Story<PrePackSgpChapter> {
	public override Page Page() {
		return new PrePacksWithOddsChangesPage();
	}

	public override string Title { get; } = "Pre Pack With Odds Changes";
}
