/*
 * Keeps the rows of one betting group as an observable list that a view binds to, and drives three
 * kinds of expand and collapse. A whole group collapses or expands when the bound view model's
 * IsExpanded changes. A view-more block inserts or removes a run of rows next to its marker row.
 * Inline alternate-line rows appear under an expandable row. Rows hidden by a group collapse wait
 * in _collapsedMembers, and rows not yet shown by infinite scroll wait in
 * _infiniteScrollCollapsedMembers; most mutators change the inner Items list silently and then
 * raise one Reset. A one-slot semaphore serialises AddRangeBc, InsertRangeBc,
 * RemoveAtListedIndexes and CollapseMembers, and none of them calls another while holding it.
 */
using ALVITIA.Inf.Native.Extensions;
using ALVITIA.Betting.Models;
using ALVITIA.Gaming.ViewModels;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Native.Api.BetOffers.Contracts;
using ALVITIA.Native.Api.Bookie.Contracts;
using ALVITIA.Native.Api.Widgets.Contracts;
using ALVITIA.Native.Interfaces;
using ALVITIA.SportingEvents.ViewModels;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using Xamarin.Forms;
using ALVITIA.Gaming.Builders;
using ALVITIA.Betting.Misc;

namespace ALVITIA.Gaming.DataStructures
{
    /// <summary>
    /// Contains information about the state of a component. DataContext of BetComponentView
    /// </summary>
    public class BetComponent : ObservableCollection<IListMember>, ITabCoordinatedListMember, IDisposable
    {
        /// <summary>
        /// Snapshot of every row, leading rows included, taken when the group collapses. The expand
        /// branch of ViewModel_PropertyChanged restores it and then empties it.
        /// GetAllMembersForSubcategory appends it after the visible rows, so marker searches also
        /// see hidden rows.
        /// </summary>
        public List<IListMember> _collapsedMembers = new List<IListMember>();
        /// <summary>
        /// Rows held back by infinite scroll, in display order; InfiniteScrollExpand takes batches
        /// off its front.
        /// </summary>
        public List<IListMember> _infiniteScrollCollapsedMembers = new List<IListMember>();
        /// <summary>
        /// GetAllMembersInfiniteScroll places these rows ahead of the pending infinite-scroll rows
        /// in the copy it builds.
        /// </summary>
        public ObservableCollection<IListMember> ViewMoreAllListMembers = new ObservableCollection<IListMember>();
        public BetComponentViewModel ViewModel { get; private set; }

        /// <summary>
        /// Set while the group is collapsed; InsertRangeBc and RemoveAtListedIndexes return at once
        /// while it is true, since the visible list then holds only a placeholder.
        /// </summary>
        private bool _isCollapsed;

        /// <summary>
        /// Initial count 1, so at most one guarded mutator runs at a time; a nested Wait on the
        /// same thread would block forever.
        /// </summary>
        private SemaphoreSlim _semaphore = new SemaphoreSlim(1);
        /// <summary>
        /// Returns the component itself, so it is never null and its indexes are those of Items.
        /// </summary>
        public ObservableCollection<IListMember> sportListMembers  { get { return this; }}
        public bool CanExpandForInfiniteScroll => _infiniteScrollCollapsedMembers.AnyAndNotNull();
        public bool IsExpandablePlayerProp { get; set; }

        /// <summary>
        /// These are plain delegate properties, not events, so assigning one replaces any handler
        /// already set. ViewMoreExpand and ViewMoreCollaspse raise theirs after changing the list.
        /// InlineViewMoreExpand and the one-button InlineViewMoreCollapse change no rows and leave
        /// that to the handler.
        /// </summary>
        public EventHandler<ExpandEventArgs> BetComponentExpanded { get; set; }
        public EventHandler<ExpandEventArgs> BetComponentInlineExpanded { get; set; }
        public EventHandler<CollapseEventArgs> BetComponentCollapsed { get; set; }
        public EventHandler<CollapseEventArgs> BetComponentInlineCollapsed { get; set; }

        /// <summary>
        /// The sum of the rows' heights plus a fixed 55, with null rows counting 0. Two rows of 40
        /// give 135, and an empty list gives 55.
        /// </summary>
        public double Height
        {
            get
            {
                if (sportListMembers.AnyAndNotNull())
                {
                    return sportListMembers.Sum(arg => arg?.ListMemberHeight ?? 0) + 55d;
                }
                else
                {
                    return 55d;
                }
            }
        }

        public string TabId  { get; set; }

        /// <summary>
        /// A null view model leaves the component expanded; with one, it starts collapsed only when
        /// IsExpanded is false. SetViewModel runs first, so a placeholder row is in place when one
        /// is needed.
        /// </summary>
        public BetComponent(BetComponentViewModel viewModel = null)
        {
            SetViewModel(viewModel);
            _isCollapsed = viewModel?.IsExpanded == false;
        }

        /// <summary>
        /// Disconnects first, so the view model is unsubscribed and disposed before any row. Every
        /// row in the visible list, the collapse snapshot and the pending list is disposed and each
        /// list emptied; clearing the visible list raises a Reset.
        /// </summary>
        public virtual void Dispose()
        {
            DisconnectFromViewModel();

            if (sportListMembers != null)
            {
                foreach (var item in sportListMembers)
                {
                    item?.Dispose();
                }
                sportListMembers.Clear();
            }
            if (_collapsedMembers != null)
            {
                foreach (var item in _collapsedMembers)
                {
                    item?.Dispose();
                }
                _collapsedMembers.Clear();
            }
            if (_infiniteScrollCollapsedMembers != null)
            {
                foreach (var item in _infiniteScrollCollapsedMembers)
                {
                    item?.Dispose();
                }
                _infiniteScrollCollapsedMembers.Clear();
            }
        }

        /// <summary>
        /// Unhooks and disposes the current view model and forgets it; a second call finds
        /// ViewModel null and only reassigns null.
        /// </summary>
        public void DisconnectFromViewModel()
        {
            if (ViewModel != null)
            {
                ViewModel.PropertyChanged -= ViewModel_PropertyChanged;
                ViewModel.Dispose();
            }

            ViewModel = null;
        }

        /// <summary>
        /// With a new view model, the previous one is unhooked and disposed before the swap, so
        /// only one view model drives the IsExpanded handling. A placeholder is added to an empty
        /// list when the new model is not expandable. A null argument keeps the current view model
        /// and only adds the placeholder to an empty list.
        /// </summary>
        public virtual void SetViewModel(BetComponentViewModel viewModel)
        {
            if (viewModel != null)
            {
                // Clean up any component viewmodels already assigned
                if (ViewModel != null)
                {
                    ViewModel.PropertyChanged -= ViewModel_PropertyChanged;
                    ViewModel.Dispose();
                }

                this.ViewModel = viewModel;

                if (!viewModel.IsExpandable && Items.Count == 0)
                {
                    Items.Add(new EmptyCellViewModel());
                }

                this.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
            }
            else
            {
                if (Items.Count == 0)
                {
                    Items.Add(new EmptyCellViewModel());
                }
            }
        }

        /// <summary>
        /// Appends rows in two passes. With isOnExpansion, the first one or two rows are the
        /// leading rows saved by CollapseMembers; it is two on the event page, read from ViewModel,
        /// so a view model is required. Every other row is appended silently with one Reset, then
        /// the leading rows are inserted at the front. Example: saved [H, N, R1, R2] on the event
        /// page over [placeholder] appends R1 and R2, then puts H at 0 and N at 1.
        /// </summary>
        public void AddRangeBc(IEnumerable<IListMember> collection, bool isOnExpansion = false)
        {
            _semaphore.Wait();

            bool shouldReset = false;
            int skipAmount = 0;

            if (isOnExpansion)
            {
                if (ViewModel.IsOnEventPage)
                {
                    skipAmount = 2;
                }
                else
                {
                    skipAmount = 1;
                }
            }

            // Add to the outside
            foreach (IListMember item in collection.Skip(skipAmount))
            {
                if (this.Items.Any() && this.Items[0] is EmptyCellViewModel)
                {
                    RemoveFromItems(0);
                    shouldReset = true;
                }
                // Filter out the name and to more card from the intial collection of Items
                if (item is not null && item is not EmptyCellViewModel)
                {
                    Items.Add(item);
                    shouldReset = true;
                }
            }

            // One Reset covers all the silent additions, so bindings refresh once.
            if (shouldReset)
            {
                OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
            }

            // Add to the Interior
            var index = 0;
            // InsertItem raises an Add notification per row, unlike the silent pass above. The
            // index advances only for inserted rows, so the leading rows keep their order.
            foreach (var item in collection.Take(skipAmount))
            {
                if (this.Any() && this[0] is EmptyCellViewModel)
                {
                    RemoveAt(0);
                }
                if (item is not null && item is not EmptyCellViewModel)
                {
                    InsertItem(index, item);
                    index++;
                }
            }

            _semaphore.Release();
        }

        /// <summary>
        /// Runs with _isCollapsed already set. The whole list is copied to _collapsedMembers, and
        /// trailing rows are removed silently until only the first one or two remain, followed by
        /// one Reset. The remaining leading rows then go through RemoveAt, each with its own Remove
        /// notification, and a placeholder is added.
        /// </summary>
        private void CollapseMembers()
        {
            _semaphore.Wait();
            // Preserve the items
            _collapsedMembers.AddRange(Items);
            bool shouldReset = false;

            // Decided before removal starts, while the first two rows are still present.
            var shouldSkipTwoComponentRows = ShouldSkipTwoComponentRows();

            // Remove elements from the Interior
            while (Items.Skip(shouldSkipTwoComponentRows ? 2 : 1).Any())
            {
                shouldReset = true;

                var lastElementIndex = Items.Count - 1;
                RemoveFromItems(lastElementIndex);
            }

            if (shouldReset)
            {
                OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
            }

            while (this.Any())
            {
                RemoveAt(0);
            }

            Add(new EmptyCellViewModel());
            _semaphore.Release();
        }

        /// <summary>
        /// Conditions are checked left to right, so Items[1] is read only when at least two rows
        /// exist, and ViewModel is read last. Two rows are kept only on the event page and only
        /// when neither of the first two is a button row.
        /// </summary>
        private bool ShouldSkipTwoComponentRows()
        {
            return Items.Count > 0 && !IsButtonRowViewModel(0) && Items.Count > 1 && !IsButtonRowViewModel(1) && ViewModel.IsOnEventPage;
        }

        /// <summary>
        /// Checks the five button-row view model types; any other row type counts as a non-button
        /// row.
        /// </summary>
        private bool IsButtonRowViewModel(int index)
        {
            return Items[index] is TwoButtonEvenSplitRowViewModel || 
                Items[index] is TwoButtonSplitRowWithLabelViewModel || 
                Items[index] is ThreeButtonEvenSplitRowViewModel || 
                Items[index] is ThreeButtonSplitRowWithLabelViewModel ||
                Items[index] is OneButtonEvenSplitRowViewModel;
        }

        /// <summary>
        /// Inserts rows silently from index onward, keeping their order, and raises one Reset
        /// unless shouldReset is false, which leaves notifying to the caller. CheckReentrancy
        /// throws when a CollectionChanged handler with other subscribers tries to change the list
        /// mid-notification.
        /// </summary>
        public void InsertRangeBc(int index, IEnumerable<IListMember> items, bool shouldReset = true)
        {
            if (_isCollapsed)
                return;

            _semaphore.Wait();

            CheckReentrancy();

            int i = 0;
            foreach (IListMember item in items)
            {
                Items.Insert(index + i, item);
                i++;
            }

            if (shouldReset)
            {
                OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
            }

            _semaphore.Release();
        }

        /// <summary>
        /// Removes by original positions: indexes are taken in ascending order, and each is shifted
        /// down by the number of rows already removed. Example: {1, 3} on [A, B, C, D, E] removes
        /// B, then index 3-1=2, which is D, leaving [A, C, E]. Out-of-range indexes are skipped
        /// without adding to the shift. A Reset is raised even when nothing was removed.
        /// </summary>
        public void RemoveAtListedIndexes(ISet<int> indexesToRemove)
        {
            // No point in doing anything if we are collapsed
            if (_isCollapsed)
                return;

            _semaphore.Wait();
            CheckReentrancy();

            var shifts = 0;
            foreach (var removeAtIndex in indexesToRemove.OrderBy(index => index).ToList())
            {
                var index = removeAtIndex - shifts;
                if (RemoveFromItems(index))
                {
                    shifts++;
                }
            }

            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
            _semaphore.Release();
        }

        /// <summary>
        /// IsExpanded is set before the search, so if the view model reports that change,
        /// ViewModel_PropertyChanged restores a collapsed group first. The block's hidden rows are
        /// then inserted at the index of its marker, matched by CollapsableEntityKey, so the marker
        /// ends up just after them. With no match the rows go to the top. The expanded handler gets
        /// the same index and rows with animation requested.
        /// </summary>
        public void ViewMoreExpand(ViewMoreBetComponentViewModel viewMoreBetComponentViewModel)
        {
            if (ViewModel != null)
                ViewModel.IsExpanded = true;

            int insertionIndex = 0;

            var allMembers = GetAllMembersForSubcategory();

            for (int i = 0; i < allMembers.Count; i++)
            {
                if (allMembers[i] is ViewMoreBetComponentViewModel && (allMembers[i] as ViewMoreBetComponentViewModel).CollapsableEntityKey == viewMoreBetComponentViewModel.CollapsableEntityKey)
                {
                    insertionIndex = i;
                    break;
                }
            }
            // Materialised once, so the rows inserted and the rows handed to the handler are the
            // same instances in the same order.
            var listMembers = viewMoreBetComponentViewModel.CollapsedSportListMembers.ToList();

            InsertRangeBc(insertionIndex, listMembers);

            BetComponentExpanded?.Invoke(this, new ExpandEventArgs
            {
                InsertionIndex = insertionIndex,
                ItemsToInsert = listMembers,
                ShouldAnimate = true
            });
        }

        /// <summary>
        /// Finds the one-button or two-button expandable row that owns this ViewMore instance. When
        /// a fresh offer is pending, its alternate lines are rebuilt first. The position just below
        /// that row is reported to the inline-expanded handler with CollapsedSportListMembers, and
        /// the handler does the insertion. With no matching row the index stays 0.
        /// </summary>
        public void InlineViewMoreExpand(ViewMoreInlineViewModel viewMoreInlineViewModel)
        {
            int insertionIndex = 0;
            var allMembers = GetAllMembersForSubcategory();

            for (int i = 0; i < allMembers.Count; i++)
            {
                if (allMembers[i] is OneButtonSplitRowWithLabelExpandableViewModel eventViewVM)
                {
                    if (eventViewVM.ViewMore != viewMoreInlineViewModel) 
                        continue;

                    if (eventViewVM.UpdatedOffer != null)
                        UpdateAlternateLines(eventViewVM, viewMoreInlineViewModel);

                    insertionIndex = i + 1;
                    break;
                }
                else if (allMembers[i] is TwoButtonSplitRowWithLabelExpandableViewModel splitDualOutcomeExpandableRowViewModel && splitDualOutcomeExpandableRowViewModel.ViewMore == viewMoreInlineViewModel)
                {
                    if (splitDualOutcomeExpandableRowViewModel.UpdatedOffer != null)
                        UpdateAlternateLines(splitDualOutcomeExpandableRowViewModel, viewMoreInlineViewModel);

                    insertionIndex = i + 1;
                    break;
                }
            }

            BetComponentInlineExpanded?.Invoke(this, new ExpandEventArgs
            {
                InsertionIndex = insertionIndex,
                ItemsToInsert = viewMoreInlineViewModel.CollapsedSportListMembers,
                ShouldAnimate = true
            });
        }

        /// <summary>
        /// Before the block is hidden, any of its rows showing inline alternates is collapsed and
        /// marked closed. The hidden rows are the CollapsedSportListMembers.Count rows directly
        /// above the marker: with the marker at 7 and three rows, indexes 4, 5 and 6.
        /// </summary>
        public void ViewMoreCollaspse(ViewMoreBetComponentViewModel viewMoreBetComponentViewModel)
        {
            foreach (var listMember in viewMoreBetComponentViewModel.CollapsedSportListMembers)
            {
                if (listMember is OneButtonSplitRowWithLabelExpandableViewModel eventViewVM)
                {
                    if (eventViewVM.ViewMore is not null && (eventViewVM.ViewMore?.IsViewMoreExpanded ?? false))
                    {
                        InlineViewMoreCollapse(eventViewVM.ViewMore, eventViewVM);
                        eventViewVM.ViewMore.IsViewMoreExpanded = false;
                    }
                }
                else if (listMember is TwoButtonSplitRowWithLabelExpandableViewModel splitDualOutcomeExpandableRowViewModel)
                {
                    if (splitDualOutcomeExpandableRowViewModel.ViewMore is not null && (splitDualOutcomeExpandableRowViewModel.ViewMore?.IsViewMoreExpanded ?? false))
                    {
                        InlineViewMoreCollapse(splitDualOutcomeExpandableRowViewModel.ViewMore, splitDualOutcomeExpandableRowViewModel);
                        splitDualOutcomeExpandableRowViewModel.ViewMore.IsViewMoreExpanded = false;
                    }
                }
            }

            int elemIndex = 0;

            var allMembers = GetAllMembersForSubcategory();

            for (int i = 0; i < allMembers.Count; i++)
            {
                if (allMembers[i] is ViewMoreBetComponentViewModel && (allMembers[i] as ViewMoreBetComponentViewModel).CollapsableEntityKey == viewMoreBetComponentViewModel.CollapsableEntityKey)
                {
                    elemIndex = i;
                    break;
                }
            }

            var viewMoreIndexes = new HashSet<int>();

            for (int i = 0; i < viewMoreBetComponentViewModel.CollapsedSportListMembers.Count; i++)
            {
                // As i runs from 0, elemIndex - (Count - i) goes from elemIndex - Count up to
                // elemIndex - 1.
                int removedIndex = elemIndex - (viewMoreBetComponentViewModel.CollapsedSportListMembers.Count - i);
                viewMoreIndexes.Add(removedIndex);
            }

            // Rows are captured before removal so the collapsed handler receives the removed
            // instances; indexes past the end give null and are dropped.
            List<IListMember> itemsRemoved = viewMoreIndexes.Select(i => Items.ElementAtOrDefault(i)).Where(item => item != null).ToList();
            RemoveAtListedIndexes(viewMoreIndexes);

            BetComponentCollapsed?.Invoke(this, new CollapseEventArgs
            {
                ItemsToRemove = itemsRemoved
            });
        }

        /// <summary>
        /// This overload removes nothing itself. It hands the currently shown alternate rows to the
        /// inline-collapsed handler before UpdateAlternateLines replaces that list. It then
        /// refreshes the alternates and, when flagged, the main line.
        /// </summary>
        public void InlineViewMoreCollapse(ViewMoreInlineViewModel viewMoreInlineViewModel, OneButtonSplitRowWithLabelExpandableViewModel expandableRowViewModel)
        {
            BetComponentInlineCollapsed?.Invoke(this, new CollapseEventArgs
            {
                ItemsToRemove = viewMoreInlineViewModel.CollapsedSportListMembers
            });

            if (expandableRowViewModel.UpdatedOffer != null)
                UpdateAlternateLines(expandableRowViewModel, viewMoreInlineViewModel);

            if (expandableRowViewModel.HasMainLineUpdated)
            {
                expandableRowViewModel.UpdateMainLine();
            }
        }

        /// <summary>
        /// This overload removes the alternates itself, as a run of CollapsedSportListMembers.Count
        /// rows right below the owning row. The loop has no break, so the last matching row wins.
        /// Example: an owner at 4 with three alternates removes 5, 6 and 7. The count is read
        /// before UpdateAlternateLines may rebuild the list.
        /// </summary>
        public void InlineViewMoreCollapse(ViewMoreInlineViewModel viewMoreInlineViewModel, TwoButtonSplitRowWithLabelExpandableViewModel expandableRowViewModel)
        {
            int insertionIndex = 0;
            for (int i = 0; i < sportListMembers.Count; i++)
            {
                if (sportListMembers[i] is TwoButtonSplitRowWithLabelExpandableViewModel splitDualOutcomeExpandableRowViewModel && splitDualOutcomeExpandableRowViewModel.ViewMore == viewMoreInlineViewModel)
                {
                    insertionIndex = i + 1;
                }
            }

            var viewMoreIndexes = new HashSet<int>();

            for (int i = 0; i < viewMoreInlineViewModel.CollapsedSportListMembers.Count; i++)
            {
                viewMoreIndexes.Add(insertionIndex + i);
            }

            RemoveAtListedIndexes(viewMoreIndexes);

            if (expandableRowViewModel.UpdatedOffer != null)
                UpdateAlternateLines(expandableRowViewModel, viewMoreInlineViewModel);

            if (expandableRowViewModel.HasMainLineUpdated)
            {
                expandableRowViewModel.UpdateMainLine();
            }
        }

        /// <summary>
        /// Moves every current row into the pending list, clears the view with a Reset, and shows
        /// the first batch. Nothing happens for an amount below 1 or when every row already fits,
        /// such as 8 rows with an amount of 10.
        /// </summary>
        public void SetUpForInfiniteScroll(int initialAmount)
        {
            if (initialAmount < 1)
                return;

            // We don't need a skeleton here so don't worry about removing it
            if (Items.Count <= initialAmount)
                return;

            if (_infiniteScrollCollapsedMembers == null)
                _infiniteScrollCollapsedMembers = new List<IListMember>();

            _infiniteScrollCollapsedMembers = this.ToList();

            Clear();
            InfiniteScrollExpand(initialAmount);
        }

        /// <summary>
        /// Reveals about expandAmount pending rows. The batch is stretched to end on the first
        /// event or header row at a position from expandAmount up to twice expandAmount. If the
        /// next such row lies beyond twice the amount, exactly expandAmount rows are taken. Example
        /// with 10: such rows at 3 and 12 take 13 rows; rows at 3 and 25 take 10.
        /// </summary>
        public void InfiniteScrollExpand(int expandAmount)
        {
            if (expandAmount < 1)
                return;
            if (_infiniteScrollCollapsedMembers.Count > 0)
            {
                List<IListMember> sportHeaderAndEvents = _infiniteScrollCollapsedMembers.Where(x => x is EventViewModel || x is EventNameBetComponentViewModel).ToList();

                // This allows us to break the events list into different batches but not split the event cells removing very small animation lags. 
                int takeAmount = expandAmount;

                if (sportHeaderAndEvents.Count > 0)
                {
                    foreach (IListMember item in sportHeaderAndEvents)
                    {
                        // IndexOf returns the first occurrence, so a row listed twice is measured
                        // at its first position.
                        var index = _infiniteScrollCollapsedMembers.IndexOf(item);
                        if (index > expandAmount * 2)
                        {
                            break;
                        }
                        else if (index >= expandAmount)
                        {
                            takeAmount = index + 1;
                            break;
                        }
                    }
                }

                // Take is deferred; AddRangeBc enumerates it fully before the RemoveRange below
                // changes the list, so these two calls must stay in this order.
                var takenEvents = _infiniteScrollCollapsedMembers.Take(takeAmount);

                AddRangeBc(takenEvents, false);

                // Take stops at the list's end, so a batch larger than what remains simply empties
                // the list; RemoveRange with that count would throw.
                if (takeAmount > _infiniteScrollCollapsedMembers.Count)
                {
                    _infiniteScrollCollapsedMembers.Clear();
                }
                else
                {
                    _infiniteScrollCollapsedMembers.RemoveRange(0, takeAmount);
                }
            }
        }

        /// <summary>
        /// Removes one row from the inner list with no notification. It returns false for an
        /// out-of-range index or any exception, and RemoveAtListedIndexes counts only true results
        /// as shifts.
        /// </summary>
        private bool RemoveFromItems(int removeAtIndex)
        {
            try
            {
                if (removeAtIndex >= 0 && removeAtIndex < Items.Count)
                {
                    Items.RemoveAt(removeAtIndex);
                    return true;
                }

                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Mirrors the internal flag, which is set before collapsing and cleared only after
        /// restoring.
        /// </summary>
        public bool IsCollapsed { get => _isCollapsed; }

        /// <summary>
        /// What a group header bound to the component shows (the event page's subcategory header):
        /// the view model's name, divider and state; its tap expands or collapses the group.
        /// </summary>
        public string EventGroupName => ViewModel?.EventGroupName;
        /// <summary>
        /// These read the view model and give false when it is null.
        /// </summary>
        public bool IsTopDividerVisible => ViewModel?.IsTopDividerVisible == true;
        public bool IsExpandable => ViewModel?.IsExpandable == true;
        public bool IsExpanded => ViewModel?.IsExpanded == true;
        /// <summary>
        /// A new Command is built on every read; running it flips IsExpanded, which reaches
        /// ViewModel_PropertyChanged if the view model reports the change.
        /// </summary>
        public Command OnClick => new Command(() => ViewModel.IsExpanded = !ViewModel.IsExpanded);

        /// <summary>
        /// Reacts only to IsExpanded. On collapse the flag is set before CollapseMembers, so
        /// inserts and removals arriving meanwhile are ignored. On expand the snapshot is restored
        /// with its leading rows in front and then emptied, and only then is the flag cleared.
        /// Either way the component raises its own IsExpanded change for bindings on it.
        /// </summary>
        private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(BetComponentViewModel.IsExpanded))
            {
                if (!ViewModel.IsExpanded)
                {
                    _isCollapsed = true;
                    CollapseMembers();

                }
                else
                {
                    // No need to clear items since we preserved them when toggling expand/collapse
                    AddRangeBc(_collapsedMembers, true);
                    _collapsedMembers.Clear();
                    _isCollapsed = false;
                }
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(IsExpanded)));
            }
        }

        /// <summary>
        /// Builds a separate component over the same view model, holding ViewMoreAllListMembers
        /// followed by the pending infinite-scroll rows. The copy subscribes to that shared view
        /// model, and disposing the copy disposes it too. Any placeholder the constructor adds is
        /// removed by AddRangeBc when rows are passed in.
        /// </summary>
        public BetComponent GetAllMembersInfiniteScroll()
        {
            BetComponent betComponent = new BetComponent(this.ViewModel);
            betComponent.AddRangeBc(ViewMoreAllListMembers, false);
            if (_infiniteScrollCollapsedMembers != null && _infiniteScrollCollapsedMembers.Count > 0)
                betComponent.AddRangeBc(_infiniteScrollCollapsedMembers, false);
            return betComponent;
        }

        /// <summary>
        /// Visible rows come first and then the collapse snapshot, so any index below Count is also
        /// an index into Items.
        /// </summary>
        public List<IListMember> GetAllMembersForSubcategory()
        {
            List<IListMember> allMembers = new List<IListMember>();
            allMembers.AddRange(sportListMembers.ToList());
            allMembers.AddRange(_collapsedMembers);
            return allMembers;
        }

        /// <summary>
        /// Matches each row's SearchableString case-insensitively through ToLower. Padding rows,
        /// rows whose searchable string equals the bet-component constant, and placeholders are
        /// kept. Every other row lacking the text is removed through RemoveAtListedIndexes, which
        /// does nothing while collapsed. Empty text matches every row, so nothing is removed.
        /// </summary>
        public void FilterFromSearch(string searchText)
        {
            var indexesToRemove = new HashSet<int>();
            for (var i = 0; i < Items.Count(); i++)
            {
                var listMember = Items[i];

                if (listMember.SearchableString.ToLower() != EndOfListPaddingViewModel.EndPaddingSearchString &&
                    listMember.SearchableString.ToLower() != BetComponentViewModel.BetComponentSearchString &&
                    listMember.GetType() != typeof(EmptyCellViewModel) &&
                    !listMember.SearchableString.ToLower().Contains(searchText.ToLower()))
                {
                    indexesToRemove.Add(i);
                }
            }

            RemoveAtListedIndexes(indexesToRemove);
        }

        /// <summary>
        /// Rebuilds the inline alternates from the pending offer, one single-button row per
        /// non-main outcome in ascending Line order. Offer indexes continue after the main
        /// button's, so with OfferIndex 4, three alternates get 5, 6 and 7. The odds type comes
        /// from app storage, or the enum's zero value when unset.
        /// </summary>
        public void UpdateAlternateLines(OneButtonSplitRowWithLabelExpandableViewModel viewModel, ViewMoreInlineViewModel viewMoreVM)
        {
            var betButtonVM = viewModel.FirstColumn;
            var appStorage = App.DependencyLocator.Get<IAppStorage>();
            Offer offer = viewModel.UpdatedOffer;

            var outcomes = offer.Outcomes
                .Where(outcome => !outcome.IsMain)
                .OrderBy(outcome => outcome.Line);

            viewMoreVM.CollapsedSportListMembers = new List<IListMember>();

            OddsType oddsType = 0;
            if (appStorage.ContainsSetting(AppStorageSettingKey.OddsType))
            {
                oddsType = appStorage.GetSetting<OddsType>(AppStorageSettingKey.OddsType);
            }

            int offerIndexOffset = betButtonVM.OfferIndex + 1;
            foreach (var outcome in outcomes)
            {                
                var row = new OneButtonSplitRowWithLabelExpandableViewModel(
                    firstColumn: new BetButtonViewModel(betButtonVM.OfferEvent,
                                                        offer,
                                                        outcome,
                                                        new OutcomeModel(outcome, offer.IsSuspended, offer.IsOpen, offer.ProviderId, false),
                                                        oddsType,
                                                        betButtonVM.HostPage,
                                                        betButtonVM.NavigationContext,
                                                        offerIndexOffset,
                                                        viewModel.TrackingData),
                    label: outcome.Participant ?? outcome.Label,
                    searchableString: betButtonVM.OfferEvent.Name)
                {
                    // The initializer runs after the constructor, so this overrides any Label the
                    // constructor set from the label argument.
                    Label = "",
                    IsExpandable = false
                };
                viewMoreVM.CollapsedSportListMembers.Add(row);

                offerIndexOffset++;
            }

            // Cleared so a later expand or collapse does not rebuild from the same offer again.
            viewModel.UpdatedOffer = null;
        }

        /// <summary>
        /// Groups the outcomes by Line, with the over first in each group since false sorts before
        /// true. A group is added only when its Line is new, so each Line gives one group. Groups
        /// whose first outcome is main are dropped, and the rest are sorted by Line. Example: Over
        /// 2.5, Under 2.5 and Over 3.5 give [Over 2.5, Under 2.5] and [Over 3.5].
        /// </summary>
        public void UpdateAlternateLines(TwoButtonSplitRowWithLabelExpandableViewModel viewModel, ViewMoreInlineViewModel viewMoreVM)
        {
            var betButtonVM = viewModel.FirstColumn;
            var appStorage = App.DependencyLocator.Get<IAppStorage>();
            Offer offer = viewModel.UpdatedOffer;
            
            var outcomes = offer.Outcomes;
            var outcomesList = new List<List<Outcome>>();
            
            foreach (var outcome in outcomes)
            {
                var outcomeList = outcomes.Select(x => x)
                    .Where(x => x.Line == outcome.Line)
                    .OrderBy(x => !ExpandablePlayerPropBuilder.IsOutcomeAnOver(x.Label))
                    .ToList();

                if (!outcomesList.Select(x => x[0].Line).ToList().Contains(outcomeList[0].Line))
                    outcomesList.Add(outcomeList);
            }

            var outcomesSorted = outcomesList.Where(outcomePair => !outcomePair[0].IsMain).OrderBy(outcomePair => outcomePair[0].Line);

            viewMoreVM.CollapsedSportListMembers = new List<IListMember>();

            OddsType oddsType = 0;
            if (appStorage.ContainsSetting(AppStorageSettingKey.OddsType))
            {
                oddsType = appStorage.GetSetting<OddsType>(AppStorageSettingKey.OddsType);
            }

            int offerIndexOffset = betButtonVM.OfferIndex + 1;
            foreach (var outcomePair in outcomesSorted)
            {
                Outcome firstOutcome = new Outcome();
                Outcome secondOutcome = new Outcome();

                // A pair fills both columns. A single outcome goes to the over or under column by
                // its label, and the other column keeps an empty Outcome. Larger groups, or a
                // single outcome that is neither, leave both columns empty.
                if (outcomePair.Count() == 2)
                {
                    firstOutcome = outcomePair[0];
                    secondOutcome = outcomePair[1];
                }
                else if (outcomePair.Count() == 1)
                {
                    if (ExpandablePlayerPropBuilder.IsOutcomeAnOver(outcomePair[0].Label))
                    {
                        firstOutcome = outcomePair[0];
                    }
                    else if (ExpandablePlayerPropBuilder.IsOutcomeAnUnder(outcomePair[0].Label))
                    {
                        secondOutcome = outcomePair[0];
                    }
                }

                // Both buttons share one offer index, so the counter advances per row, not per
                // outcome.
                var row = new TwoButtonSplitRowWithLabelExpandableViewModel(
                    firstColumn: new BetButtonViewModel(betButtonVM.OfferEvent,
                                                        offer,
                                                        firstOutcome,
                                                        new OutcomeModel(firstOutcome, offer.IsSuspended, offer.IsOpen, offer.ProviderId, false),
                                                        oddsType,
                                                        betButtonVM.HostPage,
                                                        betButtonVM.NavigationContext,
                                                        offerIndexOffset,
                                                        viewModel.TrackingData),
                    secondColumn: new BetButtonViewModel(betButtonVM.OfferEvent,
                                                        offer,
                                                        secondOutcome,
                                                        new OutcomeModel(secondOutcome, offer.IsSuspended, offer.IsOpen, offer.ProviderId, false),
                                                        oddsType,
                                                        betButtonVM.HostPage,
                                                        betButtonVM.NavigationContext,
                                                        offerIndexOffset,
                                                        viewModel.TrackingData),
                    label: firstOutcome.Participant ?? secondOutcome.Participant ?? firstOutcome.Label ?? secondOutcome.Label,
                    searchableString: betButtonVM.OfferEvent.Name)
                {
                    Label = "",
                    IsExpandable = false
                };
                viewMoreVM.CollapsedSportListMembers.Add(row);

                offerIndexOffset++;
            }

            // Cleared so a later expand or collapse does not rebuild from the same offer again.
            viewModel.UpdatedOffer = null;
        }

        /// <summary>
        /// Replaces the item at the given index in the Collection
        /// </summary>
        /// <param name="index">int</param>
        /// <param name="newItem">IListMember</param>
        public void ReplaceItem(int index, IListMember newItem)
        {
            // The write raises no notification of its own, so the Reset below refreshes bindings;
            // an out-of-range index throws.
            Items[index] = newItem;
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }

        /// <summary>
        /// Passed to BetComponentExpanded and BetComponentInlineExpanded; InsertionIndex is where
        /// ItemsToInsert belong in the list.
        /// </summary>
        public class ExpandEventArgs
        {
            public int InsertionIndex { get; set; }
            public IEnumerable<object> ItemsToInsert { get; set; }
            public Widget Widget { get; set; }
            public bool ShouldAnimate { get; set; }
        }

        /// <summary>
        /// Passed to both collapse handlers, carrying the rows that leave the view.
        /// </summary>
        public class CollapseEventArgs
        {
            public IEnumerable<object> ItemsToRemove { get; set; }
        }
    }
}
