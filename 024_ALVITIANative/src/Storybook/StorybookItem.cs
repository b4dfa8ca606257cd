namespace ALVITIA.Native.Storybook
{
    /// <summary>
    /// An entry of a storybook list: a ChapterItem or a StoryItem.
    /// </summary>
    public abstract class StorybookItem
    {
    }
}
