using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;

namespace System.Collections.ObjectModel
{
    /// <summary>
    /// Collection that allows for observing a change to all the items in a group
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class RangedObservableCollection2<T> : RangedObservableCollection<T>
    {
        private const string CountName = "Count";
        private const string IndexerName = "Item[]";

        /// <summary>
        ///     Initializes a new instance of the RangedObservableCollection{T} class that is empty and has default initial
        ///     capacity.
        /// </summary>
        public RangedObservableCollection2() : base() { }

        /// <summary>
        ///     Initializes a new instance of the RangedObservableCollection{T} class.
        /// </summary>
        /// <param name="collection">
        ///     The collection from which the elements are copied.  NOTE: The elements are copied onto the
        ///     ObservableCollection in the same order they are read by the enumerator of the collection.
        /// </param>
        /// <exception cref="ArgumentNullException">The collection parameter cannot be null.</exception>
        public RangedObservableCollection2(IEnumerable<T> collection) : base(collection) { }

        /// <summary>
        ///     Inserts the elements of the specified collection into the ObservableCollection(Of T) at the specified index.
        /// </summary>
        public void InsertRange(int index, IEnumerable<T> collection)
        {
            // A null collection throws before anything changes.
            if (collection == null) throw new ArgumentNullException("collection");

            // Blocks changes made from inside a CollectionChanged handler, as ObservableCollection
            // does.
            CheckReentrancy();

            var startIndex = index;
            // The items are copied first, so a lazy source is enumerated once and the event lists
            // exactly the items inserted. An empty source still raises all three notifications.
            var changedItems = new List<T>(collection);
            foreach (T item in changedItems)
                Items.Insert(index++, item);

            OnCountPropertyChanged();
            OnIndexerPropertyChanged();
            // A single Add event covers the whole range. For example, inserting 3 items at 2 fills
            // positions 2 to 4 and reports index 2.
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, changedItems, startIndex));
        }

        public void RemoveRange(int index, int count)
        {
            CheckReentrancy();

            List < T > removedItems = new List <T>();
            // Items are removed repeatedly at the same index because the following items shift
            // down. RemoveRange(1, 3) on [a,b,c,d,e] leaves [a,e]. An out-of-range index throws
            // partway, after some removals and with no event raised.
            for (int i = 0; i < count; i++)
            {
                removedItems.Add(Items[index]);
                Items.RemoveAt(index);
            }

            // A count of zero or less raises no notifications.
            if (removedItems.Count > 0)
            {
                // Count and indexer notifications come before the collection event, in the same
                // order ObservableCollection uses.
                OnCountPropertyChanged();
                OnIndexerPropertyChanged();
                OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, removedItems, index));
            }
        }

        /// <summary>
        /// Removes each of the items the list holds (items it does not hold are skipped) and
        /// reports one reset.
        /// </summary>
        public void RemoveRange(IEnumerable<T> items)
        {
            CheckReentrancy();
            if (items == null)
            {
                return;
            }

            foreach (var item in new List<T>(items))
            {
                Items.Remove(item);
            }

            OnCountPropertyChanged();
            OnIndexerPropertyChanged();
            OnCollectionReset();
        }

        private void OnCountPropertyChanged() => OnPropertyChanged(EventArgsCache.CountPropertyChanged);

        private void OnIndexerPropertyChanged() => OnPropertyChanged(EventArgsCache.IndexerPropertyChanged);

        private void OnCollectionReset() => OnCollectionChanged(EventArgsCache.ResetCollectionChanged);

        private static class EventArgsCache
        {
            internal static readonly PropertyChangedEventArgs CountPropertyChanged = new PropertyChangedEventArgs(CountName);
            internal static readonly PropertyChangedEventArgs IndexerPropertyChanged = new PropertyChangedEventArgs(IndexerName);
            internal static readonly NotifyCollectionChangedEventArgs ResetCollectionChanged = new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset);
        }
    }
}
