/*
 * Declares a storybook chapter titled "League Page", with PrePackSgpChapter as its type argument.
 */
using ALVITIA.Native.Storybook;

namespace ALVITIA.Gaming
{
    public class LeaguePageChapter : Chapter<PrePackSgpChapter>
    {
        public override string Title { get; } = "League Page";
    }
}
