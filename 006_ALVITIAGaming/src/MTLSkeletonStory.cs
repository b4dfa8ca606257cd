/*
 * Defines a story, parameterised by MTLComponentChapter, that shows an MTLSkeletonStorybookPage
 * under a fixed title.
 */
using ALVITIA.Gaming.Storybook.Pages;
using ALVITIA.Native.Storybook;
using Xamarin.Forms;

namespace ALVITIA.Gaming;

public class MTLSkeletonStory : Story<MTLComponentChapter> {
	#region Overrides of Story

	/// <summary>
	/// Builds a new page on every call.
	/// </summary>
	public override Page Page() {
		return new MTLSkeletonStorybookPage();
	}

	public override string Title { get; } = "MTL Skeleton";

	#endregion
}
