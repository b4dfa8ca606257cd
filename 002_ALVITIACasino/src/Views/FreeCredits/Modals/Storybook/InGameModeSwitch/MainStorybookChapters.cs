/*
 * Declares three storybook node types with display titles, chained through generic arguments: the
 * Main root, then Home, then Casino Lobby.
 */
using ALVITIA.Native.Storybook;

namespace ALVITIA.Casino.Views.FreeCredits.Modals.Storybook.InGameModeSwitch
{
    public class MainChapterRoot : Root
    {
        public override string Title => "Main";
    }

    public class HomeChapterRoot : Chapter<MainChapterRoot>
    {
        public override string Title => "Home";
    }

    /// <summary>
    /// Takes HomeChapterRoot, not MainChapterRoot, as its type argument, so it sits one step
    /// further down the chain.
    /// </summary>
    public class CasinoChapterRoot : Chapter<HomeChapterRoot>
    {
        public override string Title => "Casino Lobby";

    }
}
