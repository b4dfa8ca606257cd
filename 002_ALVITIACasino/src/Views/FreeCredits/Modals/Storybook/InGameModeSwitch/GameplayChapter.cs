/*
 * Declares a Gameplay storybook chapter under the casino root and, beneath it, the in-game mode
 * switch popup chapter that stories attach to.
 */
using ALVITIA.Casino.Storybook.Chapters;
using ALVITIA.Native.Storybook;

namespace ALVITIA.Casino.Views.FreeCredits.Modals.Storybook.InGameModeSwitch
{
    public class GameplayChapterRoot : Chapter<CasinoChapterRoot>
    {
        public override string Title => "Gameplay";
    }
    
    public class InGameModeSwitchPopupChapterRoot : Chapter<GameplayChapterRoot>
    {
        public override string Title => "In-Game game mode switch popup";
    }
}
