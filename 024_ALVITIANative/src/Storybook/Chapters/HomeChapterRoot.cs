namespace ALVITIA.Native.Storybook.Chapters
{
    /// <summary>
    /// The storybook's "Home" chapter, right under the root; the app's area chapters (event
    /// details, casino lobby) sit under it.
    /// </summary>
    public class HomeChapterRoot : Chapter<Root>
    {
        public override string Title => "Home";
    }
}
