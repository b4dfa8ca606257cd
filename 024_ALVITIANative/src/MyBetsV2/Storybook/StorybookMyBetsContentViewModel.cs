/*
 * Init-only content model for stories that holds the bets list and the loading flags.
 * PaginationCommand defaults to a command that does nothing, while RefreshCommand and
 * ViewOldBetsCommand stay null unless given at creation.
 */
using System.Collections.Generic;
using System.Windows.Input;
using ALVITIA.Native.MyBetsV2.ViewModels;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets;
using Xamarin.Forms;

namespace ALVITIA.Native.MyBetsV2.Storybook
{
    public class StorybookMyBetsContentViewModel : IMyBetsContentViewModel
    {
        public ICommand RefreshCommand { get; init; }
        public ICommand PaginationCommand { get; init; } = new Command(() => { });
        public ICommand ViewOldBetsCommand { get; init; }
        public IEnumerable<IBetViewModel> Bets { get; init; }
        public bool IsRefreshing { get; init; }
        public bool IsLoadingMore { get; init; }
        public bool ShowOldBetsAvailable { get; init; }
    }
}
