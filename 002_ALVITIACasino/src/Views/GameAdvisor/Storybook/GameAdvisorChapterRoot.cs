/*
 * Declares the storybook chapter titled "Game Advisor", nested under the casino chapter root.
 */
using ALVITIA.Casino.Storybook.Chapters;
using ALVITIA.Native.Storybook;

namespace ALVITIA.Casino.Views.GameAdvisor.Storybook
{
    public class GameAdvisorChapterRoot : Chapter<CasinoChapterRoot>
    {
        public override string Title => "Game Advisor";    
    }
}
