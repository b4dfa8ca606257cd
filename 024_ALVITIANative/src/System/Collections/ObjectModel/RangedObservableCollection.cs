using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;

namespace System.Collections.ObjectModel
{
    /// <summary>
    /// ObservableCollection that adds or replaces many items with one notification, so a bound list
    /// redraws once instead of once per item.
    /// </summary>
    public class RangedObservableCollection<T> : ObservableCollection<T>
    {
        public RangedObservableCollection() : base() { }

        public RangedObservableCollection(IEnumerable<T> collection) : base(collection) { }

        /// <summary>
        /// Appends the items and raises one Add event that lists them all.
        /// </summary>
        public void AddRange(IEnumerable<T> collection)
        {
            if (collection == null) throw new ArgumentNullException(nameof(collection));

            CheckReentrancy();

            var startIndex = Count;
            var changedItems = new List<T>(collection);
            if (changedItems.Count == 0)
            {
                return;
            }

            foreach (var item in changedItems)
            {
                Items.Add(item);
            }

            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Count)));
            OnPropertyChanged(new PropertyChangedEventArgs("Item[]"));
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, changedItems, startIndex));
        }

        /// <summary>
        /// Clears the collection, fills it with the items and raises one Reset event.
        /// </summary>
        public void ReplaceRange(IEnumerable<T> collection)
        {
            if (collection == null) throw new ArgumentNullException(nameof(collection));

            CheckReentrancy();

            Items.Clear();
            foreach (var item in collection)
            {
                Items.Add(item);
            }

            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Count)));
            OnPropertyChanged(new PropertyChangedEventArgs("Item[]"));
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }
    }
}
