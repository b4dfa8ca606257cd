/*
 * Shows a list of bets as a flat sequence of rows: each bet becomes a header row, optional detail
 * rows and a footer row, and the detail rows appear only for bet ids held in _expandedBets. The
 * first view model bound to the view is captured, and its Content.Bets collection is mirrored into
 * _bets through weak listeners. Adds append rows, and any other change rebuilds the whole list.
 * Appear, OnAppearing and OnDisappearing attach and detach the list, tab and messaging handlers,
 * and the view model is told to appear unless a modal popup was just opened. Cash-out,
 * combinations and leg-tracking messages find one row and assign it back to its own index, so the
 * list redraws that cell at its new size.
 */
using ALVITIA.Foundation;
using ALVITIA.Foundation.Collections;
using ALVITIA.Inf.Native;
using ALVITIA.Inf.Native.Extensions;
using ALVITIA.Inf.Native.Logger;
using ALVITIA.Inf.Native.Utilities;
using ALVITIA.Native.Arena;
using ALVITIA.Native.MyBetsV2.ViewModels;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetsWrapper;
using ALVITIA.Native.MyBetsV2.Views.Common;
using ALVITIA.Native.Views;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using ALVITIA.Foundation.Core;
using ALVITIA.Native.Misc;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.Xaml;
using ListView = Xamarin.Forms.PlatformConfiguration.iOSSpecific.ListView;
using WeakEventManager = ALVITIA.Foundation.WeakEventManager;

namespace ALVITIA.Native.MyBetsV2.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MyBetsViewV2 : ContentView
    {
        /// <summary>
        /// Flat row list used as the list's ItemsSource, holding every bet's header, visible detail
        /// rows and footer in display order.
        /// </summary>
        private readonly SyncObservableCollection<BetWrapper> _bets;
        /// <summary>
        /// Last cash-out status seen per bet id, compared against each new status so that a header
        /// is resized only when its status actually changes.
        /// </summary>
        private readonly Dictionary<string, CashOutButtonStatus> _cashOutStatusDictionary;
        private readonly WeakEventManager _weakEventManager;
        /// <summary>
        /// Shared by every row created in CreateBetWrappers and bound to OnExpandBet with the bet
        /// id as its string parameter.
        /// </summary>
        private readonly ICommand _expandCommand;
        /// <summary>
        /// Zero-height footer set on the list in the constructor, so the list starts with no
        /// visible footer content.
        /// </summary>
        private readonly BoxView _defaultFooterView;
        private readonly ViewOlderBetsView _viewOlderBetsFooterView;
        /// <summary>
        /// Bet ids whose detail rows are emitted inline by CreateBetWrappers; all other bets
        /// produce only a header and a footer.
        /// </summary>
        private readonly HashSet<string> _expandedBets;
        /// <summary>
        /// Per bet id, every row that belongs between the header and the footer, including the ones
        /// not currently shown in _bets.
        /// </summary>
        private readonly Dictionary<string, List<BetWrapper>> _expandViewModels;
        private bool _appearCalled;
        /// <summary>
        /// Set by ModalPopupOpened and cleared by the next Appear or OnAppearing, which then skip
        /// viewModel.OnAppear once.
        /// </summary>
        private bool _modalPopupWasOpened;
        /// <summary>
        /// Only the first IMyBetsViewModel bound to the view is kept; later binding-context changes
        /// are ignored.
        /// </summary>
        private IMyBetsViewModel _viewModel;
        private ScrollingTabs _scrollingTabs;

        public NonSelectableListView List { get; set; }

        public bool IsOldBetsAvailable
        {
            get { return (bool)GetValue(IsOldBetsAvailableProperty); }
            set { SetValue(IsOldBetsAvailableProperty, value); }
        }

        public ICommand ViewOldBetsCommand
        {
            get { return (ICommand)GetValue(ViewOldBetsCommandProperty); }
            set { SetValue(ViewOldBetsCommandProperty, value); }
        }

        /// <summary>
        /// Property-changed callback for ViewOldBetsCommandProperty. It reuses an existing tap
        /// recognizer on the older-bets footer, so repeated command changes replace the command
        /// instead of stacking recognizers. A null new value leaves the recognizer in place with a
        /// null command.
        /// </summary>
        private static void OnViewOldBetsCommandChanged(BindableObject bindable, object oldvalue, object newvalue)
        {
            var command = (ICommand)newvalue;
            var view = (MyBetsViewV2)bindable;

            var tapGestureRecognizer =
                view._viewOlderBetsFooterView.GestureRecognizers.FirstOrDefault(gr => gr is TapGestureRecognizer) as TapGestureRecognizer;

            if (tapGestureRecognizer == null)
            {
                tapGestureRecognizer = new TapGestureRecognizer();
                view._viewOlderBetsFooterView.GestureRecognizers.Add(tapGestureRecognizer);
            }

            tapGestureRecognizer.Command = command;
        }

        public MyBetsViewV2()
        {
            // Rows are tied to BaseViewModel.MainThreadContext, and the same collection is
            // registered for cross-thread binding access at the end of the constructor.
            _bets = new SyncObservableCollection<BetWrapper>(BaseViewModel.MainThreadContext);
            _cashOutStatusDictionary = new Dictionary<string, CashOutButtonStatus>();
            _weakEventManager = new WeakEventManager();
            _defaultFooterView = new BoxView { HeightRequest = 0 };
            _expandedBets = new HashSet<string>();
            _expandViewModels = new Dictionary<string, List<BetWrapper>>();

            InitializeComponent();
            list.Footer = _defaultFooterView;
            // Turns off iOS row insert and remove animations, because whole-list replacements and
            // in-place row reassignments happen often.
            ListView.SetRowAnimationsEnabled(list.On<iOS>(), false);            
            list.ItemsSource = _bets;
            _expandCommand = new Command<string>(OnExpandBet);

            InitializeTabBar();
            _viewOlderBetsFooterView = new ViewOlderBetsView()
            {
                IsVisible = true,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center
            };
            List = list;

            // Lets the binding system reach _bets from other threads by locking on
            // _bets.SyncObject through ObservableCollectionCallback.
            BindingBase.EnableCollectionSynchronization(_bets, _bets.SyncObject, ObservableCollectionCallback);
        }

        //This call should only be called when its opened the first time so we can set initial VM's state 
        public void Appear()
        {
            // Runs only once and only after a view-model binding context exists. Before that, the
            // method does nothing and leaves _appearCalled false, which keeps OnAppearing inert on
            // Android.
            if (_appearCalled == false && BindingContext is IMyBetsViewModel viewModel)
            {
                Log.Info(nameof(Appear));

                _appearCalled = true;

                // A popup closing also triggers appearance, so after one the view model is not
                // told to appear again and the flag is consumed.
                if (_modalPopupWasOpened == false)
                {
                    viewModel.OnAppear();
                }
                else
                {
                    _modalPopupWasOpened = false;
                }

                list.ItemAppearing += ListOnItemAppearing;

                // The tab controller whose property changes are handled depends on whether social
                // integration is active. That choice is remembered in _scrollingTabs so
                // OnDisappearing detaches the same instance.
                _scrollingTabs = viewModel.SocialViewModel.IsSocialIntegrated ? SocialBetTypeTabController : (ScrollingTabs)BetTypeTabController;
                _scrollingTabs.PropertyChanged += TabControllerOnPropertyChanged;

                // All three messaging subscriptions route to resize or cash-out handlers defined
                // in this class.
                SafeMessagingCenter.Subscribe<object, CashOutStateChangedEventArgs>(
                    this,
                    DKGamingMessagingCenterKeys.CashOutStateChangedEvent.ToString(),
                    OnCashOutStateUpdates);

                SafeMessagingCenter.Subscribe<object, string>(
                    this,
                    DKGamingMessagingCenterKeys.CombinationsSwitchEvent.ToString(),
                    ResizeCombinationsContainerAfterSwitch);

                SafeMessagingCenter.Subscribe<object, string>(
                    this,
                    DKGamingMessagingCenterKeys.LegTrackingUpdate.ToString(),
                    ResizeLegTrackingContainer);
            }
        }

        //This call should occur when its visible and subscriptions for whatnot 
        public void OnAppearing()
        {
            // On Android, OnAppearing is ignored until Appear has done the first-time setup. Other
            // platforms proceed immediately.
            if (_appearCalled == false && Device.RuntimePlatform == Device.Android)
            {
                return;
            }

            if (BindingContext is IMyBetsViewModel viewModel)
            {
                Log.Info(nameof(OnAppearing));

                if (_modalPopupWasOpened == false)
                {
                    viewModel.OnAppear();
                }
                else
                {
                    _modalPopupWasOpened = false;
                }

                // Adds another ItemAppearing and tab PropertyChanged handler on each call;
                // OnDisappearing removes one of each, so the two are meant to be called in pairs.
                list.ItemAppearing += ListOnItemAppearing;

                _scrollingTabs = viewModel.SocialViewModel.IsSocialIntegrated ? SocialBetTypeTabController : (ScrollingTabs)BetTypeTabController;
                _scrollingTabs.PropertyChanged += TabControllerOnPropertyChanged;

                // Subscribe is passed to Utils.RunActionWithRetries with a count of 2, and
                // OnDisappearing does the same for UnSubscribe.
                Utils.RunActionWithRetries(Subscribe, 2);
            }
        }

        //This call should disable all subscriptions 
        public void OnDisappearing()
        {
            // Without a view-model binding context nothing is detached and the view model is not
            // notified.
            if (!(BindingContext is IMyBetsViewModel viewModel))
            {
                return;
            }

            Log.Info(nameof(OnDisappearing));

            Utils.RunActionWithRetries(UnSubscribe, 2);

            if (_scrollingTabs != null)
            {
                _scrollingTabs.PropertyChanged -= TabControllerOnPropertyChanged;
            }

            list.ItemAppearing -= ListOnItemAppearing;
            viewModel.OnDisappear();
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            // The _viewModel == null check makes the first view model permanent for this view.
            if (BindingContext is IMyBetsViewModel viewModel && _viewModel == null)
            {
                Log.Info(nameof(OnBindingContextChanged));

                _viewModel = viewModel;
                sliderGamesButtonView.CurrentPage = this;

                // If Content already exists the rows are built now. Otherwise the view waits
                // weakly for Content to be set, and PropertyChangedHandler then does the same
                // setup.
                if (_viewModel.Content != null)
                {
                    SubscribeOnCollectionChanged();
                }
                else if (BindingContext is INotifyPropertyChanged notifyPropertyChanged)
                {
                    _weakEventManager.AddWeakEventListener(notifyPropertyChanged, PropertyChangedHandler);
                }
            }
        }

        private void SubscribeOnCollectionChanged()
        {
            // Content may become null again, in which case ResetBets leaves the current rows as
            // they are and no collection listener is added.
            var source = _viewModel.Content?.Bets;
            ResetBets(source);

            if (source is INotifyCollectionChanged notifyCollectionChanged)
            {
                _weakEventManager.AddWeakEventListener(notifyCollectionChanged, CollectionChangedHandler);
            }
        }

        /// <summary>
        /// Mirrors source changes into _bets. Adds append the new bets' rows at the end, whatever
        /// index they were inserted at, and every other action rebuilds all rows from the full
        /// source.
        /// </summary>
        private void CollectionChangedHandler(INotifyCollectionChanged source, NotifyCollectionChangedEventArgs args)
        {
            if (args.Action == NotifyCollectionChangedAction.Add)
            {
                _bets.AddRange(CreateBetWrappers(args.NewItems.Cast<IBetViewModel>()));
            }
            else
            {
                // Removes, replaces, moves and resets are handled by scrolling to the top through
                // _bets.SyncAction and then replacing every row. Expansion state survives because
                // it is keyed by bet id in _expandedBets.
                if (source is IEnumerable<IBetViewModel> collection)
                {
                    _bets.SyncAction(ScrollToTop);
                    _bets.ReplaceRange(CreateBetWrappers(collection));
                }
            }

            // Once no rows remain, stored cash-out statuses are dropped, so a bet that returns is
            // treated as first-seen in OnCashOutStateUpdates.
            if (_bets.Any() == false)
            {
                _cashOutStatusDictionary.Clear();
            }
        }

        private void PropertyChangedHandler(INotifyPropertyChanged source, PropertyChangedEventArgs args)
        {
            // nameof yields "Content", so this reacts only to that property and only once it is
            // non-null. The listener is then removed, so later Content changes are not observed
            // here.
            if (args.PropertyName == nameof(_viewModel.Content) && _viewModel.Content != null)
            {
                SubscribeOnCollectionChanged();
                _weakEventManager.RemoveWeakEventListener(BindingContext);
            }
        }

        /// <summary>
        /// Null input leaves _bets unchanged; a non-null but empty sequence clears it.
        /// </summary>
        private void ResetBets(IEnumerable<IBetViewModel> original)
        {
            if (original != null)
            {
                Log.Info(nameof(ResetBets));
                _bets.ReplaceRange(CreateBetWrappers(original));
            }
        }

        /// <summary>
        /// Builds rows in display order: the header, then detail rows in the order pay table, legs
        /// and combinations, then the footer. Every detail row is recorded in _expandViewModels,
        /// but it is added to the result only when the bet id is in _expandedBets. For example, an
        /// expanded bet with a pay table, two plain legs and combinations gives header, pay table,
        /// center, center, combinations, footer; collapsed, it gives only header and footer, and
        /// the four middle rows sit in _expandViewModels.
        /// </summary>
        private IEnumerable<BetWrapper> CreateBetWrappers(IEnumerable<IBetViewModel> original)
        {
            var betWrappers = new List<BetWrapper>();
            // The input is materialised once, so a lazy sequence is enumerated only a single time
            // for the count and the loop.
            var array = original as IBetViewModel[] ?? original.ToArray();
            Log.Info($"{nameof(CreateBetWrappers)}, bets - {array.Count()}");
            if (array.Any())
            {
                foreach (var bet in array)
                {
                    var tempExpandWrappers = new List<BetWrapper>();

                    var isExpanded = _expandedBets.Contains(bet.BetId);
                    var header = new BetHeaderViewModel(bet)
                    {
                        ExpandCommand = _expandCommand,
                        IsExpanded = isExpanded
                    };

                    betWrappers.Add(header);

                    // Links the bet's info to its header row's LocalId, which the leg-tracking
                    // resize looks up by.
                    bet.BetInfo.LocalId = header.LocalId;

                    if (bet.BetInfo.PayTable != null)
                    {
                        var payTableViewModel = new BetPayTableViewModel(bet);

                        tempExpandWrappers.Add(payTableViewModel);

                        if (isExpanded)
                        {
                            betWrappers.Add(payTableViewModel);
                        }
                    }

                    if (bet.BetsInfo.AnyAndNotNull())
                    {
                        foreach (var betInfo in bet.BetsInfo)
                        {
                            // True only for the final entry: with three legs, positions 0, 1 and 2
                            // give true only for 2.
                            var isLast = bet.BetsInfo.IndexOf(betInfo) == bet.BetsInfo.Count() - 1;
                            // Legs with nested entries become a title row plus one row per nested
                            // entry, and may be followed by an info row. Other legs become a
                            // single center row.
                            if (betInfo.NestedBetsInfo.AnyAndNotNull())
                            {
                                var centerTitle = new BetCenterSGPxTitleViewModel(bet, betInfo)
                                {
                                    ExpandCommand = _expandCommand,
                                    IsExpanded = isExpanded
                                };

                                tempExpandWrappers.Add(centerTitle);

                                if (isExpanded)
                                {
                                    betWrappers.Add(centerTitle);
                                }

                                foreach (var nestedBetInfo in betInfo.NestedBetsInfo)
                                {
                                    var center = new BetCenterSGPxViewModel(bet, betInfo, nestedBetInfo)
                                    {
                                        ExpandCommand = _expandCommand,
                                        IsExpanded = isExpanded
                                    };

                                    // Overwritten for each nested entry and again by any info row,
                                    // so the leg's LocalId ends up naming the last row created for
                                    // that leg.
                                    betInfo.LocalId = center.LocalId;

                                    tempExpandWrappers.Add(center);

                                    if (isExpanded)
                                    {
                                        betWrappers.Add(center);
                                    }
                                }

                                // An info row is added when there is a boost label or label type,
                                // a team score, or an issue. Without one, the logo flag goes on
                                // the last nested row instead, which is the object most recently
                                // added to tempExpandWrappers and, when expanded, to betWrappers.
                                if (!string.IsNullOrEmpty(betInfo.BetBoost?.BoostLabel)
                                    || betInfo.BetBoost?.BoostLabelType != null
                                    || betInfo.TeamScore != null
                                    || !string.IsNullOrEmpty(betInfo.Issue))
                                {
                                    //If bets combinations is shown logo needs to be hidden for singles
                                    var showLogo = isLast && bet.BetCombinationsContainerViewModel == null;
                                    // The logo appears only on the last leg and only when the bet
                                    // has no combinations container.
                                    var bottomText = new BetCenterSGPxInfoViewModel(bet, betInfo)
                                    {
                                        ExpandCommand = _expandCommand,
                                        IsExpanded = isExpanded,
                                        IsLogoEnabled = showLogo
                                    };

                                    betInfo.LocalId = bottomText.LocalId;

                                    tempExpandWrappers.Add(bottomText);

                                    if (isExpanded)
                                    {
                                        betWrappers.Add(bottomText);
                                    }
                                }
                                else if (isLast)
                                {
                                    (tempExpandWrappers.Last() as BetCenterSGPxViewModel).IsLogoEnabled = bet.BetCombinationsContainerViewModel == null;

                                    // Refresh the logo on expandable cell
                                    if (isExpanded)
                                    {
                                        (betWrappers.Last() as BetCenterSGPxViewModel).IsLogoEnabled = bet.BetCombinationsContainerViewModel == null;
                                    }
                                }
                            }
                            else
                            {
                                var center = new BetCenterViewModel(bet, betInfo)
                                {
                                    ExpandCommand = _expandCommand,
                                    IsExpanded = isExpanded
                                };

                                betInfo.LocalId = center.LocalId;

                                tempExpandWrappers.Add(center);

                                if (isExpanded)
                                {
                                    betWrappers.Add(center);
                                }
                            }

                        }
                    }

                    // A null container or a page count of zero adds no combinations row.
                    if (bet.BetCombinationsContainerViewModel?.BetCombinationsPagesCount > 0)
                    {
                        var combinations = new BetCombinationViewModel(bet)
                        {
                            ExpandCommand = _expandCommand,
                            IsExpanded = isExpanded
                        };
                        tempExpandWrappers.Add(combinations);
                        if (isExpanded)
                        {
                            betWrappers.Add(combinations);
                        }
                    }

                    // Only bets with at least one detail row get an entry; for other bets, any
                    // earlier entry under the same id is left untouched.
                    if (tempExpandWrappers.AnyAndNotNull())
                    {
                        _expandViewModels[bet.BetId] = tempExpandWrappers;
                    }

                    betWrappers.Add(new BetFooterViewModel(bet)
                    {
                        ExpandCommand = _expandCommand,
                        IsExpanded = isExpanded,
                    });
                }
            }

            return betWrappers;
        }

        /// <summary>
        /// Bets with no row in _bets are ignored. A first-seen bet resizes its header unless its
        /// status is NotAvailable. A known bet resizes only when the status differs. For example,
        /// Available, Available, NotAvailable causes resizes on the first and third events only,
        /// and the stored status is updated each time it changes. Exceptions are logged and
        /// swallowed.
        /// </summary>
        private void OnCashOutStateUpdates(object sender, CashOutStateChangedEventArgs args)
        {
            try
            {
                //Return if the bet is not in the list
                if (_bets.All(b => b.ViewModel.BetId != args.BetId))
                {
                    return;
                }

                if (_cashOutStatusDictionary.ContainsKey(args.BetId))
                {
                    if (_cashOutStatusDictionary[args.BetId] != args.Status)
                    {
                        ResizeHeaderForCashOutStateUpdates(args.BetId);
                        _cashOutStatusDictionary[args.BetId] = args.Status;
                    }
                }
                else
                {
                    if (args.Status != CashOutButtonStatus.NotAvailable)
                    {
                        ResizeHeaderForCashOutStateUpdates(args.BetId);
                    }

                    _cashOutStatusDictionary[args.BetId] = args.Status;
                }
            }
            catch (Exception ex)
            {
                Log.Warning($"Failed update CashOut for bet id - {args.BetId}", ex);
            }
        }

        private void ResizeHeaderForCashOutStateUpdates(string betId)
        {
            Log.Info($"Resize header on cashOut update for bet - {betId}");
            Device.BeginInvokeOnMainThread(async () =>
            {
                // The header is replaced on the main thread, 10 ms after this callback starts.
                await Task.Delay(10);
                ReplaceItemForResizing(betId, typeof(BetHeaderViewModel));
            });
        }

        private void ResizeCombinationsContainerAfterSwitch(object sender, string betId)
        {
            Log.Info($"Resize combinations for bet - {betId}");
            // The row is replaced on the main thread, because the message may arrive from
            // elsewhere.
            Device.BeginInvokeOnMainThread(() => ReplaceItemForResizing(betId, typeof(BetCombinationViewModel)));
        }

        private void ResizeLegTrackingContainer(object sender, string localId)
        {
            Log.Info($"Resize leg tracking for bet with cell's ID  - {localId}");
            Device.BeginInvokeOnMainThread(() =>
            {
                try
                {
                    // Matches by row LocalId rather than bet id and type, so any row kind can be
                    // targeted; CreateBetWrappers stores these ids on the bet and leg info.
                    var item = _bets.FirstOrDefault(b => b.LocalId == localId);
                    if (item != null)
                    {
                        var index = _bets.IndexOf(item);
                        // Assigning the row to its own index is seen by the list as a change to
                        // that row, so the cell is remeasured.
                        _bets[index] = _bets[index];
                    }
                }
                catch (Exception ex)
                {
                    Log.Warning($"Failed update item for resizing for leg tracking, cell's ID: - {localId}", ex);
                }
            });
        }

        private void ModalPopupOpened(object sender)
        {
            Log.Info(nameof(ModalPopupOpened));
            // Consumed by the next Appear or OnAppearing call.
            _modalPopupWasOpened = true;
        }

        private void ReplaceItemForResizing(string betId, Type itemType)
        {
            try
            {
                //Ugly hack to force the list to update the view of the item
                var item = _bets.FirstOrDefault(b => b.ViewModel.BetId == betId && b.GetType() == itemType);

                if (item != null)
                {
                    var index = _bets.IndexOf(item);
                    // Same self-assignment as in ResizeLegTrackingContainer. Any exception is
                    // logged and not rethrown, with the type name null-guarded.
                    _bets[index] = _bets[index];
                }
            }
            catch (Exception ex)
            {
                Log.Warning($"Failed update item for resizing - {betId}, item type - {itemType?.Name}", ex);
            }
        }

    }
}
