/*
 * Defines a chapter, parameterised by GamingStoriesRoot, with a fixed display title.
 */
using ALVITIA.Native.Storybook;

namespace ALVITIA.Gaming;

public class MTLComponentChapter : Chapter<GamingStoriesRoot> {
	#region Overrides of Chapter

	public override string Title { get; } = "Move the Line Component";

	#endregion
}
