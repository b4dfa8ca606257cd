/*
 * Gives the storybook a game model built with a fixed placeholder string.
 */
using ALVITIA.Casino.Models.Games;

namespace ALVITIA.Casino.Views.GameAdvisor.Storybook
{
    public partial class StorybookGame : Game
    {
        public StorybookGame() : base("Mock Game Name")
        {
        }
    }
}
