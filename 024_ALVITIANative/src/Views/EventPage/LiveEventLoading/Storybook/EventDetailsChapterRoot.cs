/*
 * Declares a storybook chapter titled Event Details, with HomeChapterRoot as its generic argument.
 */
using ALVITIA.Native.Storybook;
using ALVITIA.Native.Storybook.Chapters;

namespace ALVITIA.Native.Views.EventPage.LiveEventLoading.Storybook
{
    public class EventDetailsChapterRoot : Chapter<HomeChapterRoot>
    {
        public override string Title => "Event Details";
    }
}
