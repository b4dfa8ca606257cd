using Xamarin.Forms;

namespace ALVITIA.Native.Storybook
{
    /// <summary>
    /// Base class for a story
    /// </summary>
    /// <typeparam name="C">Chapter type</typeparam>
    public abstract class Story<C> : IStory where C : class, IChapter, new()
    {
        /// <summary>
        /// Every story naming the same C gets the same chapter object, which is how the builder
        /// groups them.
        /// </summary>
        public IChapter Chapter
        {
            get { return Shared.Instance<C>(); }
        }

        public abstract string Title
        {
            get;
        }

        public abstract Page Page();
    }
}
