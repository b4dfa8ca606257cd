/*
 * Declares a storybook story under the Event Details chapter that opens the loading-view demo
 * page.
 */
using ALVITIA.Native.Storybook;

namespace ALVITIA.Native.Views.EventPage.LiveEventLoading.Storybook
{
    public class LiveEventLoadingViewStory : Story<EventDetailsChapterRoot>
    {
        /// <summary>
        /// Each call builds a new page and gives it the story's title.
        /// </summary>
        public override Xamarin.Forms.Page Page() => new LiveEventLoadingViewStorybookPage
        {
            Title = Title
        };

        public override string Title => "Live Event Loading View";
    }
}
