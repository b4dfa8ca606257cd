/*
 * Declares a storybook chapter titled "Event Page", with PrePackSgpChapter as its type argument.
 */
using ALVITIA.Native.Storybook;

namespace ALVITIA.Gaming
{
    public class EventPageChapter : Chapter<PrePackSgpChapter>
    {
        public override string Title { get; } = "Event Page";
    }
}
