/*
 * Init-only data for the empty My Bets state in stories. Every member, including Command, is null
 * unless set at creation.
 */
using System.Windows.Input;
using ALVITIA.Native.MyBetsV2.ViewModels;

namespace ALVITIA.Native.MyBetsV2.Storybook
{
    public class StorybookMyBetEmptyViewModel : IMyBetsEmptyViewModel
    {
        public ICommand Command { get; init; }
        public string Title { get; init; }
        public string Description { get; init; }
        public string ButtonText { get; init; }
        public string Icon { get; init; }
    }
}
