/*
 * A view model for a horizontal tab strip that pairs a collection of tab view models with a
 * TabController holding the selected tab id. Five constructors build the strip from different
 * sources: ready-made tabs, sport models, product tabs, plain names or indicator tabs. Each source
 * marks its starting tab in its own way. Selections travel through the controller, and
 * OnTabSelected re-raises them as TabSelected with the tab's name, but only for the three
 * constructors that attach it to the controller. When the light-mode feature is on, a
 * "ColorChange" message makes the strip re-announce its background colour. Dispose detaches
 * handlers and disposes the tabs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Inf.Native.Extensions;
using ALVITIA.Inf.Native.Utilities;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native.Arena;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Misc;
using ALVITIA.Native.Tabs;
using ALVITIA.Native.Utilities;
using ALVITIA.Native.Utilities.Features;
using Xamarin.Forms;

namespace ALVITIA.Gaming.ViewModels
{
    public class ScrollingTabsViewModel : BaseViewModel, IDisposable, IHasTabs
    {
        private IEnumerable<ITabViewModel> _tabsItemsSource;
        private IFontIconViewModel _leadingIcon;
        /// <summary>
        /// Starts as "0", the same as the names constructor's default selectedTab; only SelectTab
        /// updates it afterwards.
        /// </summary>
        private string _selectedTabId = "0";
        private bool _isVisible;
        private TabViewModel.ColorModes _colorMode;

        /// <summary>
        /// Uses the caller's tab view models as given. If no tab matches initialTabId, none is
        /// marked selected, but the controller still receives the id. OnTabSelected is not attached
        /// here, so controller selections never raise TabSelected for this strip.
        /// </summary>
        public ScrollingTabsViewModel(
            IList<TabViewModel> tabViewModels,
            TabController tabController,
            TabViewModel.ColorModes colorMode = TabViewModel.ColorModes.Static,
            string initialTabId = null)
        {
            if (initialTabId != null)
            {
                tabViewModels.FirstOrDefault(tab => tab.TabId == initialTabId)?.SetIsSelected();
                tabController.SelectTab(initialTabId);
            }
            TabController = tabController;
            TabsItemsSource = tabViewModels;

            if (FeatureManager.IsLightModeEnabled())
            {
                SafeMessagingCenter.Subscribe<object>(this, "ColorChange", SwitchColorMode);
            }

            _colorMode = colorMode;
        }

        /// <summary>
        /// The empty list keeps TabsItemsSource non-null when sportModels is empty, because SetTabs
        /// then returns before replacing it. SetTabs also subscribes to "ColorChange" on its own.
        /// </summary>
        public ScrollingTabsViewModel(
            List<Models.SportModel> sportModels,
            TabViewModel.ColorModes colorMode = TabViewModel.ColorModes.Static)
        {
            TabsItemsSource = new List<ITabViewModel>();
            TabController = new TabController();
            TabController.TabSelected += OnTabSelected;
            SetTabs(sportModels, colorMode);

            if (FeatureManager.IsLightModeEnabled())
            {
                SafeMessagingCenter.Subscribe<object>(this, "ColorChange", SwitchColorMode);
            }

            _colorMode = colorMode;
        }

        /// <summary>
        /// Every product becomes a tab with a transparent background, a fixed grey unselected
        /// colour and a divider. The first product starts selected, so at least one product is
        /// required because First throws on an empty list. No "ColorChange" subscription is made
        /// here.
        /// </summary>
        public ScrollingTabsViewModel(List<MultiProdTab> multiProdTabs, IFontIconViewModel leadingIcon = null)
        {
            TabController = new TabController();
            TabController.TabSelected += OnTabSelected;
            var tabViewModels = new List<ITabViewModel>();
            foreach (var multiProdTab in multiProdTabs)
            {
                var tabViewModel = new TabViewModel(multiProdTab.TabName, Color.Transparent, multiProdTab.TabId, TabController, multiProdTab.SelectedTabColor, Color.FromHex("#ADADAD"),
                    isNew: multiProdTab.IsNew, showDivider: true, eventSpaceKey: multiProdTab.EventSpaceKey);
                tabViewModels.Add(tabViewModel);
            }

            tabViewModels.First().IsSelected = true;

            TabsItemsSource = tabViewModels;
            TabController.SelectTab(tabViewModels.First().TabId);
            LeadingIcon = leadingIcon;
            if (LeadingIcon != null)
            {
                // Routes taps on the leading icon to LeadingIconTapped; Dispose clears this
                // command again.
                LeadingIcon.GridTapCommand = new Command(_handleLeadingIconTapped);
            }
        }

        public ScrollingTabsViewModel(
            List<string> tabNames,
            Color tabColor,
            string selectedTab = "0",
            bool areSecondaryTabs = false,
            IGamingNavigationContext gamingNavigationContext = null,
            List<string> tabIds = null,
            TabViewModel.ColorModes colorMode = TabViewModel.ColorModes.Static,
            AppStorageSettingKey appStorageSettingKey = null)
        {
            if (FeatureManager.IsLightModeEnabled())
            {
                SafeMessagingCenter.Subscribe<object>(this, "ColorChange", SwitchColorMode);
            }

            _colorMode = colorMode;

            TabController = new TabController();

            if (tabNames.AnyAndNotNull())
            {
                List<ITabViewModel> list = new List<ITabViewModel>();
                bool anyTabSelected = false;
                int index = 0;
                foreach (string tabName in tabNames)
                {
                    // Ids from tabIds are used only when both lists have the same length;
                    // otherwise each tab's position is its id. For example, with names ["A","B"]
                    // and tabIds ["x"], the ids are "0" and "1".
                    string tabId = tabNames.Count == tabIds?.Count
                        ? tabIds[index]
                        : index.ToString();
                    TabViewModel tabViewModel;
                    // The Quick SGP tab gets a "new" flag read through NewTagUtil under the given
                    // storage key, and an action that records it as seen when it is selected.
                    if (tabName == Strings.QuickSGPTitle && FeatureManager.IsSameGameParlayPrePacksEnabled())
                    {
                        var isTabNew = NewTagUtil.IsOfferCategoryNew(Strings.QuickSGPTitle, appStorageSettingKey);
                        Action tabSelectedAction = () =>
                        {
                            NewTagUtil.OnNewOfferCategorySelected(Strings.QuickSGPTitle, appStorageSettingKey);
                        };
                        // Secondary strips use SubcategoryNameViewModel and pass true for every
                        // tab except the last one (index < Count - 1).
                        tabViewModel = !areSecondaryTabs ? new TabViewModel(tabName, tabColor, tabId, TabController, gamingNavigationContext: gamingNavigationContext, colorMode: colorMode,
                            isNew: isTabNew, tabSelectedAction: tabSelectedAction) : new SubcategoryNameViewModel(tabName, null, tabId, TabController,
                            index < tabNames.Count - 1, gamingNavigationContext, isTabNew, tabSelectedAction);
                    }
                    else
                    {
                        tabViewModel = !areSecondaryTabs ? new TabViewModel(tabName, tabColor, tabId, TabController, gamingNavigationContext: gamingNavigationContext, colorMode: colorMode) : new SubcategoryNameViewModel(tabName, null, tabId, TabController,
                            index < tabNames.Count - 1, gamingNavigationContext);
                    }
                    // Every tab whose id equals selectedTab is marked selected; with duplicate
                    // ids, the controller ends up on the last match.
                    if (tabId == selectedTab)
                    {
                        tabViewModel.IsSelected = true;
                        anyTabSelected = true;
                        TabController.SelectTab(tabId);
                    }
                    list.Add(tabViewModel);
                    ++index;
                }
                // This fallback runs when no id matched. For example, the default selectedTab "0"
                // with tabIds ["a","b"] selects tab "a".
                if (!anyTabSelected)
                {
                    list.First().IsSelected = true;
                    TabController.SelectTab(list.First().TabId);
                }
                TabsItemsSource = list;
            }
            else
            {
                // Null or empty names leave an empty strip with no selection made.
                TabsItemsSource = new List<ITabViewModel>();
            }
        }

        /// <summary>
        /// Indicator tabs are used as given and no starting tab is selected here.
        /// </summary>
        public ScrollingTabsViewModel(IReadOnlyList<IndicatorTabViewModel> indicatorTabViewModels,
            TabViewModel.ColorModes colorMode = TabViewModel.ColorModes.Static)
        {
            TabsItemsSource = indicatorTabViewModels;
            TabController = new TabController();
            TabController.TabSelected += OnTabSelected;
            if (FeatureManager.IsLightModeEnabled())
            {
                SafeMessagingCenter.Subscribe<object>(this, "ColorChange", SwitchColorMode);
            }

            _colorMode = colorMode;
        }

        /// <summary>
        /// Marks the matching tab selected and selects it in the controller. The recursive call
        /// ends because Sportsbook is known to be present when it is made.
        /// </summary>
        public void SelectMultiProdTab(MultiProdTab multiProdTab)
        {
            var tabSelected = false;
            TabsItemsSource.ToList().ForEach(viewModel =>
            {
                if (viewModel.TabId == multiProdTab.TabId)
                {
                    viewModel.IsSelected = true;
                    TabController.SelectTab(multiProdTab.TabId);
                    tabSelected = true;
                }
            });

            // An unknown product shows the not-found notice and falls back to Sportsbook. If
            // Sportsbook itself is missing from the strip, no fallback selection is made.
            if (!tabSelected)
            {
                LaunchPageNotFoundModal();
                if (TabsItemsSource.Any(tab => tab.TabId == MultiProdTab.Sportsbook.TabId))
                {
                    SelectMultiProdTab(MultiProdTab.Sportsbook);
                }
            }
        }

        /// <summary>
        /// Builds a dismissable modal whose single primary button closes it. Opening and closing
        /// both run on the main thread, and any exception from closing is discarded.
        /// </summary>
        private void LaunchPageNotFoundModal()
        {
            Modal modal = new Modal
            {
                Title = Strings.PageNotFoundModal_Title,
                Body = Strings.PageNotFoundModal_Body,
                IsDismissable = true
            };
            var cmd = new Command<ALVITIA.Native.Arena.Button>(button =>
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    try
                    {
                        await Modal.CloseModalAsync(modal);
                    }
                    catch
                    {
                    }
                });
            });
            modal.PrimaryButtonText = Strings.PageNotFoundModal_GoHome;
            modal.PrimaryCommand = cmd;
            Device.BeginInvokeOnMainThread(async () => await Modal.LaunchModalAsync(modal));
        }

        public IFontIconViewModel LeadingIcon
        {
            get => _leadingIcon;
            set => SetProperty(ref _leadingIcon, value);
        }

        public event EventHandler<EventArgs> LeadingIconTapped;

        private void _handleLeadingIconTapped()
        {
            LeadingIconTapped?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Raises the change notification on every set, even for the same reference, unlike
        /// LeadingIcon, which goes through SetProperty.
        /// </summary>
        public IEnumerable<ITabViewModel> TabsItemsSource
        {
            get => _tabsItemsSource;
            set
            {
                _tabsItemsSource = value;
                OnPropertyChanged("TabsItemsSource");
            }
        }

        public bool IsVisible
        {
            get => _isVisible;
            set
            {
                _isVisible = value;
                OnPropertyChanged("IsVisible");
            }
        }

        public TabController TabController { get; private set; }

        /// <summary>
        /// Sport tabs are numbered from 1, and the number is passed to each TabViewModel. The first
        /// sport is selected only in the controller; IsSelected is not set here. An empty list
        /// leaves the current tabs in place.
        /// </summary>
        public void SetTabs(List<Models.SportModel> sportModels,
            TabViewModel.ColorModes colorMode = TabViewModel.ColorModes.Static)
        {
            if (FeatureManager.IsLightModeEnabled())
            {
                SafeMessagingCenter.Subscribe<object>(this, "ColorChange", SwitchColorMode);
            }

            if (sportModels.Count <= 0)
            {
                return;
            }

            List<ITabViewModel> list = new List<ITabViewModel>();
            int index = 1;
            foreach (Models.SportModel sportModel in sportModels)
            {
                list.Add(new TabViewModel(sportModel, TabController, colorMode,
                    new int?(index)));
                ++index;
            }

            TabController.SelectTab(
                list.FirstOrDefault().TabId);
            TabsItemsSource = list;
        }

        /// <summary>
        /// Returns true only when the strip was replaced. Replacement happens when there are no
        /// current tabs, when the counts differ, or when some current tab has no equal among the
        /// new ones by ITabsEqualityComparer. For example, current [A,B] and new [A,C] leaves B
        /// unmatched, so the strip is replaced and A is selected. An empty input, or an equal set
        /// of tabs, returns false and keeps the existing tabs.
        /// </summary>
        public bool UpdateTabs<T>(IReadOnlyList<T> tabsItems)
            where T : class, ITabViewModel
        {
            bool ProcessUpdate()
            {
                TabsItemsSource = tabsItems;
                TabController.SelectTab(tabsItems.FirstOrDefault()?.TabId);
                return true;
            }

            if (!tabsItems.Any())
            {
                return false;
            }

            var tabsItemsSource = TabsItemsSource?.ToList();

            if (tabsItemsSource is null || !tabsItemsSource.Any() || tabsItemsSource.Count != tabsItems.Count)
            {
                return ProcessUpdate();
            }

            if (tabsItemsSource.Except(tabsItems, new ITabsEqualityComparer()).ToList().Any())
            {
                return ProcessUpdate();
            }

            return false;
        }

        /// <summary>
        /// Looks for a tab by exact id first, then by name ignoring case, and falls back to the
        /// first tab. For example, "soccer" matches a tab named "Soccer" with id "3", so "3" is
        /// selected. SelectedTabId then copies the controller's value. The work is synchronous, and
        /// an empty strip changes nothing.
        /// </summary>
        public Task SelectTab(string tabId)
        {
            if (_tabsItemsSource.AnyAndNotNull())
            {
                foreach (var tab in _tabsItemsSource)
                {
                    if (tab.TabId == tabId)
                    {
                        TabController.SelectTab(tab.TabId);
                        SelectedTabId = TabController.SelectedTabId;
                        return Task.CompletedTask;
                    }
                }

                foreach (var tabViewModel in _tabsItemsSource)
                {
                    if (tabViewModel.Name.Equals(tabId, StringComparison.OrdinalIgnoreCase))
                    {
                        TabController.SelectTab(tabViewModel.TabId);
                        SelectedTabId = TabController.SelectedTabId;
                        return Task.CompletedTask;
                    }

                }
                TabController.SelectTab(_tabsItemsSource.FirstOrDefault().TabId);
                SelectedTabId = TabController.SelectedTabId;
            }

            return Task.CompletedTask;
        }

        public void Dispose()
        {
            TabController.TabSelected -= OnTabSelected;
            // The list is cleared only when its runtime type is List<ITabViewModel>, which the
            // product, names and sport paths build. Other collections, such as a caller's
            // List<TabViewModel>, are only released.
            if (_tabsItemsSource != null)
            {
                foreach (var viewModel in _tabsItemsSource)
                {
                    viewModel?.Dispose();
                }

                (_tabsItemsSource as List<ITabViewModel>)?.Clear();

                _tabsItemsSource = null;
            }

            if (LeadingIcon != null)
            {
                LeadingIcon.GridTapCommand = null;
            }

            // Ends the "ColorChange" subscription made by the constructors or by SetTabs.
            SafeMessagingCenter.Unsubscribe<object>(this, "ColorChange");
        }

        /// <summary>
        /// Ignores the message payload; only SportColorBackgroundColor is re-announced so that
        /// bindings read the resource again.
        /// </summary>
        private void SwitchColorMode(object obj)
        {
            OnPropertyChanged(nameof(SportColorBackgroundColor));
        }

        /// <summary>
        /// Reads the application resource on every get, so a change to the resource value shows up
        /// after the next notification.
        /// </summary>
        public Color SportColorBackgroundColor
        {
            get
            {
                if (_colorMode == TabViewModel.ColorModes.DynamicLight)
                {
                    return (Color)Application.Current.Resources["PRIMARY_TABS"];
                }
                else
                {
                    return (Color)Application.Current.Resources["GRAY_4"];
                }
            }
        }

        public string SelectedTabId
        {
            get
            {
                return _selectedTabId;
            }
            set
            {
                SetProperty(ref _selectedTabId, value);
            }
        }

        /// <summary>
        /// Raised only from OnTabSelected, so it depends on which constructor attached that
        /// handler.
        /// </summary>
        public event EventHandler<TabSelectedEventArgs> TabSelected;

        /// <summary>
        /// Controls whether or not the tabs are interactable by a user.
        /// </summary>
        public bool Enabled
        {
            // Passes straight through to the controller, which holds the actual state.
            get => TabController.Enabled;
            set => TabController.Enabled = value;
        }

        /// <summary>
        /// e is the selected tab id. Ids missing from the current tabs, and any selection after
        /// Dispose has nulled the tabs, are ignored.
        /// </summary>
        private void OnTabSelected(object sender, string e)
        {
            var tabViewModel = _tabsItemsSource?.FirstOrDefault(tabViewModel => tabViewModel.TabId == e);

            if (tabViewModel == null)
            {
                return;
            }

            var tabSelectedEventArgs = new TabSelectedEventArgs(e, tabViewModel.Name);
            TabSelected?.Invoke(this, tabSelectedEventArgs);
        }
    }
}
