/*
 * Shared base for player picker view models. It exposes bindable tabs, the selected tab id, player
 * groups and loading state, plus commands that hand off to the subclass's LoadTab and LoadPage.
 * Subclasses supply the scout client, card factory and tap callback through init-only properties,
 * and report progress by setting State.
 */
using System;
using System.Collections.Generic;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.Networking;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native.Api.Model.Common.Headshots.Media;
using ALVITIA.Native.Api.Scout;
using ALVITIA.Native.Api.Scout.PlayerNavigation;
using ALVITIA.Native.Configuration;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Tabs;
using Xamarin.Forms;

namespace ALVITIA.Native.ViewModels.PlayerNavigation
{
    public abstract class BasePickerViewModel : BaseViewModel, IPlayerPickerViewModel
    {
        private IEnumerable<ITabViewModel> _tabsItemsSource;
        private string _selectedTabId;
        private IEnumerable<PlayerGroup> _players;
        private PickerLoadingState _state;

        /// <summary>
        /// These are expression-bodied, so each read builds a new Command wrapping the same method,
        /// and a binding gets a fresh instance on every access.
        /// </summary>
        public Command RefreshTabCommand => new Command(LoadTab);
        public Command RefreshPageCommand => new Command(LoadPage);
        public Command<string> SelectTabCommand => new Command<string>(OnTabSelected);

        public IEnumerable<ITabViewModel> TabsItemsSource { get => _tabsItemsSource; protected set => SetProperty(ref _tabsItemsSource, value); }
        public string SelectedTabId { get => _selectedTabId; protected set => SetProperty(ref _selectedTabId, value); }
        public IEnumerable<PlayerGroup> Players { get => _players; protected set => SetProperty(ref _players, value); }
        public PickerLoadingState State { get => _state; protected set => SetProperty(ref _state, value); }

        protected IScoutApiClient Scout { get; init; }
        protected IPlayerNavigationViewModelFactory CardFactory { get; init; }
        protected Action<string> OnPlayerTap { get; init; }

        private void OnTabSelected(string tabId)
        {
            // Picking the tab that is already selected does nothing, so a repeated tap does not
            // reload it. The id is stored before LoadTab runs so the load sees the new tab.
            if (SelectedTabId == tabId) return;
            SelectedTabId = tabId;
            LoadTab();
        }

        protected abstract void LoadTab();
        protected abstract void LoadPage();
    }
}
