/*
 * Sharing model whose ShareCommand has no setter and is not assigned, so it is always null.
 */
using System.Windows.Input;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets;

namespace ALVITIA.Native.MyBetsV2.Storybook
{
    public class StorybookSharingViewModel : ISharingViewModel
    {
        public ICommand ShareCommand { get; }
    }
}
