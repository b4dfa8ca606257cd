using System;
using System.ComponentModel;
using System.Linq;
using ALVITIA.Gaming.ViewModels;
using ALVITIA.Inf.Native.Interfaces;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Threading;
using Xamarin.Forms;

namespace ALVITIA.Gaming.DataStructures
{
    /// <summary>
    /// A Grouping of "MyRewardsListItems"
    /// </summary>
    public class MyRewardsListGroup : ObservableCollection<IListMember>, IDisposable
    {
        /// <summary>
        /// True while the group is collapsed; in that state members live in _collapsedMembers and
        /// the visible collection stays empty.
        /// </summary>
        private bool _isCollapsed = false;

        /// <summary>
        /// Associated ViewModel
        /// </summary>
        public MyRewardsListGroupViewModel ViewModel { get; set; }

        /// <summary>
        /// List Items
        /// </summary>
        public ObservableCollection<IListMember> listItems => this;

        /// <summary>
        /// Backing List When Group Is Collapsed
        /// </summary>
        public List<IListMember> _collapsedMembers = new List<IListMember>();

        /// <summary>
        /// Thread Saftey Lock Object
        /// </summary>
        private SemaphoreSlim _semaphore = new SemaphoreSlim(1);

        /// <summary>
        /// My Rewards List Group
        /// </summary>
        /// <param name="viewModel">Associated View Model</param>
        public MyRewardsListGroup(MyRewardsListGroupViewModel viewModel)
        {
            SetViewModel(viewModel);
            // A null view model counts as expanded, because only an explicit IsExpanded of false
            // collapses the group.
            _isCollapsed = (viewModel?.IsExpanded == false);
        }

        /// <summary>
        /// Remove All Items (In List & Collapsed)
        /// </summary>
        public void ClearAll()
        {
            // Both stores are cleared because, depending on state, members may sit in either one.
            listItems.Clear();
            _collapsedMembers.Clear();
        }

        /// <summary>
        /// Get List Members
        /// </summary>
        /// <returns>ICollection<IListMember></returns>
        public ICollection<IListMember> GetListMembers()
        {
            // Returns whichever store currently holds the members, so callers see the same set
            // whether the group is open or closed.
            return _isCollapsed ? _collapsedMembers : listItems;
        }

        /// <summary>
        /// Add ListMember 
        /// </summary>
        /// <param name="listMember">List Member</param>
        public void AddToList(IListMember listMember)
        {
            // Adding while collapsed goes to the backing list only, so no row appears until the
            // group expands.
            if (_isCollapsed)
            {
                _collapsedMembers.Add(listMember);
            }
            else
            {
                listItems.Add(listMember);
            }
        }

        /// <summary>
        /// Disposes (IListMember, this, and removes ViewModel action handlers)
        /// </summary>
        public void Dispose()
        {
            // Unhook from the view model first so a late IsExpanded change cannot collapse or
            // refill the group while it is being torn down.
            DisconnectFromViewModel();
            if (this.listItems != null)
            {
                foreach (IListMember listMember in this.listItems)
                {
                    listMember?.Dispose();
                }

                this.listItems.Clear();
            }

            if (this._collapsedMembers != null)
            {
                foreach (IListMember listMember in this._collapsedMembers)
                {
                    listMember?.Dispose();
                }

                this._collapsedMembers.Clear();
            }
        }

        /// <summary>
        /// Disconnect From ViewModel;
        /// </summary>
        public void DisconnectFromViewModel()
        {
            if (ViewModel != null)
            {
                ViewModel.PropertyChanged -= ViewModel_PropertyChanged;
            }

            ViewModel = null;
        }

        /// <summary>
        /// Set Associated ViewModel
        /// </summary>
        /// <param name="viewModel">MyRewardsListGroupViewModel</param>
        public void SetViewModel(MyRewardsListGroupViewModel viewModel)
        {
            // A null argument leaves the current view model and its handler in place; use
            // DisconnectFromViewModel to detach.
            if (viewModel != null)
            {
                // Detach from the previous view model so only one source can drive expand and
                // collapse.
                if (ViewModel != null)
                {
                    ViewModel.PropertyChanged -= ViewModel_PropertyChanged;
                }

                this.ViewModel = viewModel;
                ViewModel.PropertyChanged += ViewModel_PropertyChanged;
            }
        }

        /// <summary>
        /// Used to add a range of items thread safely
        /// </summary>
        /// <param name="collection">The items to be added</param>
        /// <param name="isOnExpansion">Flag to determine if this function was fired when the rewards group was expanded</param>
        public void AddRangeBc(IEnumerable<IListMember> collection, bool isOnExpansion = false)
        {
            // Serialises with the other batch methods; Release is not in a finally, so an
            // exception here leaves the semaphore held and later batch calls block.
            _semaphore.Wait();
            bool addingItems = false;

            //need to skip the first item if it is the removing the placeholder cell
            int skipValue = isOnExpansion ? 1 : 0;
            // Writes go to the underlying Items list to avoid one change event per row; a single
            // Reset is raised afterwards.
            foreach (var item in collection.Skip(skipValue))
            {
                // The first real row replaces the placeholder cell at the top of the list.
                if (this.Items.Any()
                    && this.Items[0] is EmptyCellViewModel)
                {
                    Items.RemoveAt(0);
                    addingItems = true;
                }

                if (item != null
                    && !(item is EmptyCellViewModel))
                {
                    this.Items.Add(item);
                    addingItems = true;
                }
            }

            if (addingItems)
            {
                // One Reset tells the view to rebuild from Items after the silent batch.
                this.OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
            }

            //insert the skipped first item at the top, unless it is the placeholder
            int currIndex = 0;
            // On expansion the first collapsed member was held back and is now inserted at the top
            // through InsertItem, which raises its own Add event. For example, with members A, B
            // and C, B and C are added silently, then A is inserted at index 0.
            foreach (var newItem in collection.Take(skipValue))
            {
                if (this.Any() && this[0] is EmptyCellViewModel)
                {
                    RemoveAt(0);
                }

                if (newItem != null
                    && !(newItem is EmptyCellViewModel))
                {
                    InsertItem(currIndex, newItem);
                    currIndex++;
                }
            }

            _semaphore.Release();
        }

        /// <summary>
        /// Collapse Members
        /// </summary>
        private void CollapseMembers()
        {
            // Every visible member is copied to the backing list before the visible list is
            // emptied, so expanding can restore them in the same order.
            _semaphore.Wait();
            _collapsedMembers.AddRange(Items);

            bool itemsRemoved = false;
            // All rows but the first are removed silently and covered by one Reset; the last row
            // is then removed through RemoveAt, which raises a normal Remove event.
            while (Items.Skip(1).Any())
            {
                itemsRemoved = true;
                Items.RemoveAt(Items.Count - 1);
            }

            if (itemsRemoved)
            {
                OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
            }

            while (this.Any())
            {
                RemoveAt(0);
            }

            _semaphore.Release();
        }


        /// <summary>
        /// Used to insert a range of items in a batch starting at an index in the collection, threadsafely
        /// </summary>
        /// <param name="index">The index at which the first item is inserted</param>
        /// <param name="items">The items to be inserted</param>
        /// <param name="shouldReset">Flag is used to instiate a collection changed when the list group is not collapsed</param>
        public void InsertRangeBc(int index, IEnumerable<IListMember> items, bool shouldReset = true)
        {
            // Nothing is inserted while collapsed, and the items are not kept in the backing list
            // either, so they are dropped.
            if (_isCollapsed)
            {
                return;
            }

            _semaphore.Wait();
            // Throws if called from inside a CollectionChanged handler of this collection.
            this.CheckReentrancy();
            var i = 0; //keep track index of item

            foreach (var item in items)
            {
                // Items are placed one after another starting at index, so the batch keeps its own
                // order.
                this.Items.Insert(index + i++, item);
            }

            // With shouldReset false the view is not told of the inserts, so the caller has to
            // raise a change event itself.
            if (shouldReset)
            {
                OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));    
            }

            _semaphore.Release();
        }

        /// <summary>
        /// Used to remove a range of items in a batch by their index in the collections, threadsafely
        /// </summary>
        /// <param name="indexesToRemove">The indexes of the items to be removed</param>
        public void RemoveAtListedIndexes(ISet<int> indexesToRemove)
        {
            if (_isCollapsed)
            {
                return;
            }

            _semaphore.Wait();
            this.CheckReentrancy();
            var i = 0; //keep track index of item

            // Indexes are removed in ascending order, and each earlier removal shifts the later
            // ones down by one. For example, the set {2, 5} removes index 2 and then index 4.
            foreach (var index in indexesToRemove.OrderBy(index => index).ToList())
            {
                this.Items.RemoveAt(index - i++);
            }

            this.OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
            _semaphore.Release();
        }

        /// <summary>
        /// ViewModel_PropertyChanged Event Handler
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event Args</param>
        private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only IsExpanded drives state; _isCollapsed is set before CollapseMembers, but is
            // cleared only after the members have been restored on expand.
            if (e.PropertyName == nameof(MyRewardsListGroupViewModel.IsExpanded))
            {
                if (!ViewModel.IsExpanded)
                {
                    _isCollapsed = true;
                    CollapseMembers();
                }
                else
                {
                    // The flag true holds back the first member so it is re-inserted at the top,
                    // which keeps the original order.
                    AddRangeBc(_collapsedMembers, true);
                    _collapsedMembers.Clear();
                    _isCollapsed = false;
                }
            }
        }
    }
}
