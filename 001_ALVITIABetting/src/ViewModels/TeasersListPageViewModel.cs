/*
 * Backs the page listing the teasers a bet slip can switch between, holding the row view models
 * and the teaser slip entry they belong to. Closing the list shows the share button on that slip
 * entry again and asks the app's bet slip navigator to close the page.
 */
using System.Collections.Generic;
using ALVITIA.Betting.Models;
using ALVITIA.Inf.Native.ViewModels;
using Xamarin.Forms;

namespace ALVITIA.Betting.ViewModels
{
    public class TeasersListPageViewModel : BaseViewModel
    {
        private List<TeaserListItemViewModel> _teaserList;
        public List<TeaserListItemViewModel> TeaserList
        {
            get => _teaserList;
            set => SetProperty(ref _teaserList, value);
        }

        SlipTeaserViewModel _teaserSlipViewModel;
        public SlipTeaserViewModel TeaserSlipViewModel
        {
            get => _teaserSlipViewModel;
            set => SetProperty(ref _teaserSlipViewModel, value);
        }
        public Command CloseTeasersList { get; }

        public TeasersListPageViewModel(List<TeaserListItemViewModel> teaserList, SlipTeaserViewModel teaserSlipViewModel)
        {
            CloseTeasersList = new Command(OnCloseRewardsList);
            TeaserList = teaserList;
            TeaserSlipViewModel = teaserSlipViewModel;
        }

        private void OnCloseRewardsList(object obj)
        {
            // TeaserSlipViewModel must be set when the close command runs. The share button is
            // made visible again before the navigator closes the list.
            TeaserSlipViewModel.ShareBetVisible = true;
            BettingApp.Instance.BetSlipNavigator.CloseTeasersList();
        }
    }
}
