/*
 * Defines a storybook story, parameterised by MTLComponentChapter, that shows a DkCarouselPage
 * under the title "DKCarousel".
 */
using ALVITIA.Gaming.Storybook.Pages;
using ALVITIA.Native.Storybook;
using Xamarin.Forms;

namespace ALVITIA.Gaming;

// ReSharper disable once InconsistentNaming
public class DKCarouselStory : Story<MTLComponentChapter> {
	#region Overrides of Story

	/// <summary>
	/// Builds a new page on every call, with no caching.
	/// </summary>
	public override Page Page() {
		return new DkCarouselPage();
	}

	public override string Title {
		get { return "DKCarousel"; }
	}

	#endregion
}
