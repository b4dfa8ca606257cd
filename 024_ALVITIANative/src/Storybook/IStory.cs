using Xamarin.Forms;

namespace ALVITIA.Native.Storybook
{
    /// <summary>
    /// A story: one page of the storybook, listed under its chapter.
    /// </summary>
    public interface IStory
    {
        IChapter Chapter { get; }
        string Title { get; }
        Page Page();
    }
}
