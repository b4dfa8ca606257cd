using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Threading;

namespace ALVITIA.Foundation.Collections
{
    /// <summary>
    /// An observable collection whose changes run under one lock (SyncObject, handed to
    /// BindingBase.EnableCollectionSynchronization) and on the given synchronization context when
    /// there is one, so a list view bound to it sees every change on its own thread.
    /// Range changes raise one Reset instead of one event per item.
    /// </summary>
    public partial class SyncObservableCollection<T> : ObservableCollection<T>
    {
        private readonly SynchronizationContext _context;

        public SyncObservableCollection() : this(null)
        {
        }

        public SyncObservableCollection(SynchronizationContext context)
        {
            _context = context;
        }

        public object SyncObject { get; } = new object();

        /// <summary>
        /// Runs the action under the lock, on the context when one was given and it is not the current one.
        /// </summary>
        public void SyncAction(Action action)
        {
            if (action == null)
            {
                return;
            }

            void Run()
            {
                lock (SyncObject)
                {
                    action();
                }
            }

            if (_context == null || SynchronizationContext.Current == _context)
            {
                Run();
            }
            else
            {
                _context.Send(_ => Run(), null);
            }
        }

        public void AddRange(IEnumerable<T> items)
        {
            var list = items?.ToList() ?? throw new ArgumentNullException(nameof(items));
            SyncAction(() =>
            {
                foreach (var item in list)
                {
                    Items.Add(item);
                }

                RaiseReset();
            });
        }

        public void ReplaceRange(IEnumerable<T> items)
        {
            var list = items?.ToList() ?? throw new ArgumentNullException(nameof(items));
            SyncAction(() =>
            {
                Items.Clear();
                foreach (var item in list)
                {
                    Items.Add(item);
                }

                RaiseReset();
            });
        }

        protected override void InsertItem(int index, T item) => SyncAction(() => base.InsertItem(index, item));

        protected override void RemoveItem(int index) => SyncAction(() => base.RemoveItem(index));

        protected override void SetItem(int index, T item) => SyncAction(() => base.SetItem(index, item));

        protected override void MoveItem(int oldIndex, int newIndex) => SyncAction(() => base.MoveItem(oldIndex, newIndex));

        protected override void ClearItems() => SyncAction(() => base.ClearItems());

        private void RaiseReset()
        {
            OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(nameof(Count)));
            OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Item[]"));
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }
    }
}
