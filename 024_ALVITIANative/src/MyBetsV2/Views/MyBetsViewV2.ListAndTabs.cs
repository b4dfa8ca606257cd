/*
 * Manages the My Bets list and its tab bars. The list is one flat `_bets` collection in which each
 * bet's detail rows sit between its header and footer rows. Expanding a bet inserts its prepared
 * rows from `_expandViewModels` right after its header, and collapsing removes them again;
 * `_expandedBets` records which bets are currently open. The list pages in more bets when its last
 * row appears, and a tab change scrolls back to the top. The file also pairs messaging-center
 * subscriptions with unsubscriptions, routes collection synchronization through
 * `_bets.SyncAction`, and sets automation ids.
 */
namespace ALVITIA.Native.MyBetsV2.Views
{
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using Foundation.Collections;
using Inf.Native.Logger;
using Inf.Native.Utilities;
using Native.Interfaces;
using Native.Misc;
using Native.MyBetsV2.ViewModels;
using Native.MyBetsV2.ViewModels.Bets;
using Native.MyBetsV2.ViewModels.Bets.BetsWrapper;
using Native.Tabs;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

    public partial class MyBetsViewV2 : ContentView
    {
        private void OnExpandBet(string betId)
        {
            // Only an explicit false stops here; if the view model, content or bet is missing, the
            // null result is not equal to false, so the toggle still runs.
            if (_viewModel?.Content?.Bets?.FirstOrDefault(x => x.BetId == betId)?.IsExpandable == false) return;

            Log.Info("Expand or collapse bet - " + betId);

            // The slot just after this bet's header row, where detail rows start.
            int editIndex = GetEditIndex(betId);
            var isExpanded = _expandedBets.Contains(betId);

            // A bet that is not expanded but has no prepared rows also takes the collapse branch.
            // There the first row after the header is usually not a detail row, so nothing is
            // removed.
            if (!isExpanded && _expandViewModels.TryGetValue(betId, out var newBets))
            {
                try
                {
                    _bets.InsertRange(editIndex, newBets, false);
                    _expandedBets.Add(betId);
                }
                catch (Exception ex)
                {
                    NativeApp.Instance.DependencyLocator.Get<IAnalyticsClient>().LogEmptyCatchException(ex);
                }
            }
            else
            {
                try
                {
                    var counter = 0;

                    // Counts the consecutive detail rows that follow the header and stops at the
                    // first row of any other type. For example, with the header at 2, details at 3
                    // to 5 and the footer at 6, editIndex is 3, counter ends at 3, and rows 3 to 5
                    // are removed.
                    for (var i = editIndex; i < _bets.Count; i++)
                    {
                        if (!(_bets.ElementAt(i) is BetCenterViewModel) && !(_bets.ElementAt(i) is BetCenterSGPxViewModel) && !(_bets.ElementAt(i) is BetCenterSGPxTitleViewModel)
                        && !(_bets.ElementAt(i) is BetCenterSGPxInfoViewModel) && !(_bets.ElementAt(i) is BetPayTableViewModel) && !(_bets.ElementAt(i) is BetCombinationViewModel))
                            break;

                        counter++;
                    }

                    _bets.RemoveRange(editIndex, counter);
                    _expandedBets.Remove(betId);
                }
                catch (Exception ex)
                {
                    NativeApp.Instance.DependencyLocator.Get<IAnalyticsClient>().LogEmptyCatchException(ex);
                }
            }

            // Uses the state from before the toggle, so the flags flip even if the insert or
            // remove above threw.
            if (_expandViewModels.TryGetValue(betId, out var betWrappers))
            {
                // An exact type match, so subclasses of the header or footer types are not picked
                // up.
                var header = _bets.FirstOrDefault(x => x.ViewModel.BetId == betId && x.GetType() == typeof(BetHeaderViewModel));
                if (header != null)
                    header.IsExpanded = !isExpanded;

                var footer = _bets.FirstOrDefault(x => x.ViewModel.BetId == betId && x.GetType() == typeof(BetFooterViewModel));
                if (footer != null)
                    footer.IsExpanded = !isExpanded;

                betWrappers.ForEach(x => x.IsExpanded = !isExpanded);
            }
        }

        /// <summary>
        /// Walks the whole list counting every row. On a matching header it records that row's
        /// position plus one; a header at index 2 gives 3. With no match the result is 0, and if
        /// several headers matched, the last one wins.
        /// </summary>
        private int GetEditIndex(string betId)
        {
            var counter = 0;
            var editIndex = 0;

            _bets.ForEach(betWrapper =>
            {
                if (betWrapper.ViewModel != null && betWrapper.ViewModel?.BetId == betId && betWrapper is BetHeaderViewModel)
                {
                    editIndex = ++counter;
                }
                else
                {
                    ++counter;
                }
            });

            return editIndex;
        }

        private void ListOnItemAppearing(object sender, ItemVisibilityEventArgs e)
        {
            // Pagination fires only when the row appearing is the last one in `_bets` and the
            // command allows execution.
            if (BindingContext is IMyBetsViewModel myBetsViewModel
                && myBetsViewModel.Content != null
                && _bets.Count - 1 == e.ItemIndex
                && myBetsViewModel.Content.PaginationCommand.CanExecute(null))
            {
                Log.Info("Load next bets");
                myBetsViewModel.Content.PaginationCommand?.Execute(null);
            }
        }

        private void InitializeTabBar()
        {
            var tabs = new List<ITabViewModel>();

            // Builds one tab per `BetTab` value, named after the enum member and identified by its
            // integer value as text. The same list feeds both tab controllers.
            foreach (var tab in Enum.GetValues(typeof(BetTab)))
            {
                tabs.Add(new IndicatorTabViewModel
                {
                    Name = Enum.GetName(typeof(BetTab), tab),
                    TabId = ((int) tab).ToString()
                });
            }

            BetTypeTabController.TabsItemsSource = tabs;
            SocialBetTypeTabController.TabsItemsSource = tabs;
        }

        private void TabControllerOnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Reacts only to selection changes, and only when there are rows to scroll. The scroll
            // is queued on the main thread.
            if ((e.PropertyName == nameof(TabController.SelectedTabId)) && _bets != null && _bets.Any())
                Device.BeginInvokeOnMainThread(ScrollToTop);
        }

        public async void ScrollToTop()
        {
            try
            {
                Log.Info("Scroll to top");

                // On iOS the loading overlay is shown during the scroll. After the delay, its
                // visibility is bound back to `IsLoading` on the binding context, which replaces
                // the value set directly here.
                if (Device.RuntimePlatform == Device.iOS)
                {
                    LoadingContainer.IsVisible = true;
                }

                list?.ScrollToTop();

                if (Device.RuntimePlatform == Device.iOS)
                {
                    //fix for lagging Nav Bar when loading My Bets on iOS, was unable to find better fix 
                    await Task.Delay(300);
                    LoadingContainer.SetBinding(IsVisibleProperty, new Binding(nameof(_viewModel.IsLoading)));
                }
            }
            catch (Exception ex)
            {
                Log.Warning("Failed scroll to top", ex);
                NativeApp.Instance.DependencyLocator.Get<IAnalyticsClient>().LogEmptyCatchException(ex);
            }
        }

        /// <summary>
        /// Once the view is detached, the list's items source is cleared and the reference dropped;
        /// `ScrollToTop` tolerates the null list.
        /// </summary>
        public void ParentSet()
        {
            if (Parent == null)
            {
                list.ItemsSource = null;
                list = null;
            }
        }

        private void Subscribe()
        {
            // Each subscription here has a matching `Unsubscribe` with the same key and type
            // arguments in `UnSubscribe`.
            SafeMessagingCenter.Subscribe<object, CashOutStateChangedEventArgs>(this, DKGamingMessagingCenterKeys.CashOutStateChangedEvent.ToString(), OnCashOutStateUpdates);
            SafeMessagingCenter.Subscribe<object, string>(this, DKGamingMessagingCenterKeys.CombinationsSwitchEvent.ToString(), ResizeCombinationsContainerAfterSwitch);
            SafeMessagingCenter.Subscribe<object, string>(this, DKGamingMessagingCenterKeys.LegTrackingUpdate.ToString(), ResizeLegTrackingContainer);
            SafeMessagingCenter.Subscribe<object>(this, DKGamingMessagingCenterKeys.MyBetsModalPopupOpenedEvent.ToString(), ModalPopupOpened);
        }

        private void UnSubscribe()
        {
            SafeMessagingCenter.Unsubscribe<object, string>(this, DKGamingMessagingCenterKeys.CombinationsSwitchEvent.ToString());
            SafeMessagingCenter.Unsubscribe<object, string>(this, DKGamingMessagingCenterKeys.LegTrackingUpdate.ToString());
            SafeMessagingCenter.Unsubscribe<object, CashOutStateChangedEventArgs>(this, DKGamingMessagingCenterKeys.CashOutStateChangedEvent.ToString());
            SafeMessagingCenter.Unsubscribe<object>(this, DKGamingMessagingCenterKeys.MyBetsModalPopupOpenedEvent.ToString());
        }

        private void ObservableCollectionCallback(IEnumerable collection, object context, Action accessMethod,
            bool writeAccess)
        {
            // Ignores the collection, context and access-mode arguments and runs the access action
            // through `_bets.SyncAction`.
            _bets.SyncAction(accessMethod);
        }

        private void SetAutomationIdsForTesting()
        {
            // Fixed identifiers used by UI tests to locate these elements.
            AutomationId = "view-my_bets-page";
            list.AutomationId = "list-my_bets-expandable_bets_list";
            EmptyContent.AutomationId = "view-my_bets-empty_content_container";
            EmptyContentImage.AutomationId = "image-my_bets-empty_content_image";
            EmptyContentTitle.AutomationId = "label-my_bets-empty_content_title";
            EmptyContentDescription.AutomationId = "label-my_bets-empty_content_description";
            EmptyContentButton.AutomationId = "button-my_bets-empty_content_button_title";
            LoadingContainer.AutomationId = "view-my_bets-loading_placeholder_container";
            sliderGamesButtonView.AutomationId = "view-my_bets-slider_games";
        }
    }
}
