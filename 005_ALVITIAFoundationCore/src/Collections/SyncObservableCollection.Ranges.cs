using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;

namespace ALVITIA.Foundation.Collections
{
    /// <summary>
    /// Inserting and removing a run of items under the lock: one change event for the whole run.
    /// </summary>
    public partial class SyncObservableCollection<T>
    {
        /// <summary>
        /// Inserts the items at the index. With notifyReset the list hears one Reset; without, one
        /// Add of the whole run at the index (so a list view inserts just those rows).
        /// </summary>
        public void InsertRange(int index, IEnumerable<T> items, bool notifyReset)
        {
            var list = items?.ToList() ?? throw new ArgumentNullException(nameof(items));
            SyncAction(() =>
            {
                if (index < 0 || index > Items.Count)
                {
                    throw new ArgumentOutOfRangeException(nameof(index));
                }

                for (var i = 0; i < list.Count; i++)
                {
                    Items.Insert(index + i, list[i]);
                }

                if (notifyReset)
                {
                    RaiseReset();
                    return;
                }

                RaiseCountChanged();
                OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, (IList)list, index));
            });
        }

        /// <summary>
        /// Removes count items from the index on, with one Remove of the whole run.
        /// </summary>
        public void RemoveRange(int index, int count)
        {
            SyncAction(() =>
            {
                if (index < 0 || count < 0 || index + count > Items.Count)
                {
                    throw new ArgumentOutOfRangeException(nameof(index));
                }

                var removed = new List<T>(count);
                for (var i = 0; i < count; i++)
                {
                    removed.Add(Items[index]);
                    Items.RemoveAt(index);
                }

                RaiseCountChanged();
                OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, (IList)removed, index));
            });
        }

        /// <summary>
        /// Removes each of the items (a run that need not stand together), with one Reset.
        /// </summary>
        public void RemoveRange(IEnumerable<T> items)
        {
            var list = items?.ToList() ?? throw new ArgumentNullException(nameof(items));
            SyncAction(() =>
            {
                foreach (var item in list)
                {
                    Items.Remove(item);
                }

                RaiseReset();
            });
        }

        private void RaiseCountChanged()
        {
            OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(nameof(Count)));
            OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Item[]"));
        }
    }
}
