/*
 * Abstract base for player picker pages. It exposes tabs, the selected tab id, grouped players and
 * a loading state as bindable properties, and each setter raises change notification through
 * SetProperty. Subclasses supply the Scout client, card factory and tap action at initialization
 * and implement LoadTab and LoadPage. The three commands route refresh and tab-selection requests
 * to those two methods.
 */
using System;
using System.Collections.Generic;
using ALVITIA.Inf.Native.Extensions;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native.Api.Scout;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Misc;
using ALVITIA.Native.Tabs;
using Xamarin.Forms;

namespace ALVITIA.Native.ViewModels.PlayerPages.Navigation
{
    public abstract class BasePickerViewModel : BaseViewModel, IPlayerPickerViewModel
    {
        private IEnumerable<ITabViewModel> _tabsItemsSource;
        private string _selectedTabId;
        private IEnumerable<PlayerGroup> _players;
        private PageLoadingState _state;
        
        public IEnumerable<ITabViewModel> TabsItemsSource
        {
            get => _tabsItemsSource;
            protected set => SetProperty(ref _tabsItemsSource, value);
        }

        public string SelectedTabId
        {
            get => _selectedTabId;
            protected set => SetProperty(ref _selectedTabId, value);
        }

        public IEnumerable<PlayerGroup> Players
        {
            get => _players;
            protected set => SetProperty(ref _players, value);
        }

        public PageLoadingState State
        {
            get => _state;
            protected set => SetProperty(ref _state, value);
        }

        protected IScoutApiClient Scout { get; init; }
        protected IPlayerNavigationViewModelFactory CardFactory { get; init; }
        
        protected Action<string> OnPlayerTap { get; init; }
        
        /// <summary>
        /// Each read of these command properties builds a new Command instance around the same
        /// handler.
        /// </summary>
        public Command RefreshTabCommand => new(LoadTab);
        
        public Command RefreshPageCommand => new(LoadPage);

        public Command<string> SelectTabCommand => new(OnTabSelected);

        protected abstract void LoadTab();
        
        protected abstract void LoadPage();
        
        private void OnTabSelected(string tabId)
        {
            // Re-selecting the current tab returns early, so repeated taps on one tab don't
            // trigger a reload.
            if (SelectedTabId == tabId)
            {
                return;
            }
            // The id is stored before LoadTab runs, so the override reads the newly selected tab.
            SelectedTabId = tabId;
            LoadTab();
        }
    }
}
