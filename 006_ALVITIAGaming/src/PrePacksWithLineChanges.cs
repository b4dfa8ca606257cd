/*
 * Defines a story, parameterised by PrePackSgpChapter, that shows a PrePackWithLineChangesPage
 * under a fixed title.
 */
using ALVITIA.Gaming.Storybook.Pages;
using ALVITIA.Native.Storybook;
using Xamarin.Forms;

namespace ALVITIA.Gaming;

public class PrePacksWithLineChanges : Story<PrePackSgpChapter> {
	public override Page Page() {
		return new PrePackWithLineChangesPage();
	}

	public override string Title { get; } = "Pre Pack With Line Changes";
}
