/*
 * Storybook chapter titled Casino Lobby, nested under the home chapter root.
 */
using ALVITIA.Native.Storybook;
using ALVITIA.Native.Storybook.Chapters;

namespace ALVITIA.Casino.Storybook.Chapters
{
    public class CasinoChapterRoot : Chapter<HomeChapterRoot>
    {
        public override string Title => "Casino Lobby";
    }
}
