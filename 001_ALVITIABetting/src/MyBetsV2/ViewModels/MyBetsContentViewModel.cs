/*
 * Backs the bet list screen. Its commands forward refresh, paging and old-bets requests to the
 * content model, and its flags mirror the model's loading state. The bet list is a proxy
 * collection that builds a BetViewModel for each bet model read from the model's Bets.
 */
using System.Collections.Generic;
using System.Windows.Input;
using ALVITIA.Betting.MyBetsV2.Models;
using ALVITIA.Betting.MyBetsV2.ViewModels.Bets;
using ALVITIA.Foundation.Collections;
using ALVITIA.Foundation.Core;
using ALVITIA.Inf.Native.Utilities;
using ALVITIA.Native.Misc;
using ALVITIA.Native.MyBetsV2.ViewModels;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets;
using Xamarin.Forms;

namespace ALVITIA.Betting.MyBetsV2.ViewModels
{
    public class MyBetsContentViewModel : BaseViewModel, IMyBetsContentViewModel
    {
        private readonly IMyBetsContentModel _contentModel;
        private readonly ProxyObservableCollection<IBetViewModel, Models.Bets.IBetModel> _betViewModels;
        public ICommand RefreshCommand { get; }
        public ICommand PaginationCommand { get; }
        public ICommand ViewOldBetsCommand { get; }
        
        public IEnumerable<IBetViewModel> Bets => _betViewModels.ViewModelCollection;
        public bool IsRefreshing => Read(_contentModel.IsRefreshing);
        public bool IsLoadingMore => Read(_contentModel.IsLoadingMore);
        public bool ShowOldBetsAvailable => Read(_contentModel.IsOldBetsAvailable);
        
        public MyBetsContentViewModel(IMyBetsContentModel contentModel)
        {
            _contentModel = contentModel;

            RefreshCommand = new Command(() =>
            {
                if (Application.Current != null)
                {
                    // The refresh-started broadcast is skipped when there is no current
                    // Application, because the Application is the sender. The refresh itself still
                    // runs.
                    SafeMessagingCenter.Send<object>(Application.Current, DKSocialMessagingCenterKeys.BetViewRefreshStarted.ToString());
                }
                _contentModel.PullToRefresh();
            });
            // Paging is allowed only while the model reports that more bets can be loaded.
            PaginationCommand = new Command(_contentModel.LoadNext, () => Read(_contentModel.IsLoadingMoreAvailable));
            ViewOldBetsCommand = new Command(_contentModel.ViewOldBets);

            _betViewModels = new ProxyObservableCollection<IBetViewModel, Models.Bets.IBetModel>(
                PlacedBetToBetViewModel,
                new System.Collections.ObjectModel.RangedObservableCollection<IBetViewModel>(),
                reader => reader.Read(_contentModel.Bets) as IList<Models.Bets.IBetModel>);
        }

        private IBetViewModel PlacedBetToBetViewModel(Models.Bets.IBetModel betModel) => new BetViewModel(betModel);
    }
}
