/*
 * Wraps a nested storybook view model as a list entry that shows that model's title.
 */
namespace ALVITIA.Native.Storybook
{
    public class ChapterItem : StorybookItem
    {
        public StorybookViewModel Content { get; }

        public string Title => Content.Title;

        public ChapterItem(StorybookViewModel content)
        {
            Content = content;
        }
    }
}
