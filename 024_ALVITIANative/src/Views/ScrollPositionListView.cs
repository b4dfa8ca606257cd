/*
 * Extends ListView to record its vertical scroll offset from the Scrolled event and to hold
 * delegates and events that other code sets and raises, such as SetScrollPosition, ListScrolled
 * and ScrollStatusChanged. It also keeps one realized cell per binding-context type, which serves
 * as a height sample for every item of that type. SetupContent fills that cache. It is cleared
 * when ItemsSource is replaced or when the bound collection raises Reset. GetItemHeight reads the
 * cache and falls back to the templated cell at the given position.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using Xamarin.Forms;

namespace ALVITIA.Native.Views
{
    public class ScrollPositionListView : ListView
    {
        /// <summary>
        /// Defaults to true and is one-way.
        /// </summary>
        public static readonly BindableProperty IsClippedToBoundsProperty =
            BindableProperty.Create("IsClippedToBounds", typeof(bool), typeof(ScrollPositionListView), true, BindingMode.OneWay);

        /// <summary>
        /// SetScrollPosition does nothing until a delegate is stored here through
        /// SetScrollPositionAction.
        /// </summary>
        private Action<double> _setScrollPositionAction;
        /// <summary>
        /// Kept so the handler can be detached from the old collection when ItemsSource changes.
        /// </summary>
        private INotifyCollectionChanged _notifyCollection;

        /// <summary>
        /// Key is the item's runtime type; an item of a type not yet seen falls back to its own
        /// templated cell in GetItemHeight.
        /// </summary>
        private Dictionary<Type, Cell> ItemCells { get; } = new Dictionary<Type, Cell>();

        public event Action<bool> ViewCellSizeChangedEvent;

        public ScrollPositionListView(ListViewCachingStrategy cachingStrategy)
            : base(cachingStrategy)
        {
            // Only this constructor subscribes; the parameterless one chains here with
            // RecycleElementAndDataTemplate.
            Scrolled += HandleScrollPositionListViewScrolled;
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="ScrollPositionListView" /> class.
        /// </summary>
        public ScrollPositionListView() : this(ListViewCachingStrategy.RecycleElementAndDataTemplate)
        {
        }

        void HandleScrollPositionListViewScrolled(object sender, ScrolledEventArgs args)
        {
            ScrollPosition = args.ScrollY;
        }

        public double ScrollPosition { get; private set; }

        /// <summary>
        /// Negative offsets, as from overscroll, also count as the top.
        /// </summary>
        public bool ListIsAtTop => ScrollPosition <= 0;

        /// <summary>
        /// Static, so it is shared by every instance; IsScrolling stays true for one second of
        /// local time after it is set.
        /// </summary>
        public static DateTime LastScrollTime { get; set; }

        public static bool IsScrolling => LastScrollTime.AddSeconds(1) > DateTime.Now;

        public double? ActivityIndicatorOffset { get; set; }

        public Action DisableScroll { get; set; }

        public Action EnableScroll { get; set; }

        public bool IsClippedToBounds
        {
            get => (bool)GetValue(IsClippedToBoundsProperty);
            set => SetValue(IsClippedToBoundsProperty, value);
        }

        public void SetScrollPositionAction(Action<double> action)
        {
            _setScrollPositionAction = action;
        }

        public void SetScrollPosition(double position)
        {
            _setScrollPositionAction?.Invoke(position);
        }

        public event EventHandler<ListViewScrolledEventArgs> ListScrolled;

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool ShouldSendListScrolled()
        {
            return ListScrolled != null;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void SendListScrolled(ListViewScrolledEventArgs args)
        {
            ListScrolled?.Invoke(this, args);
        }
        
        public event EventHandler<ScrollStatusChangedEventArgs> ScrollStatusChanged;
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void SendScrollStatusChanged(ScrollStatusChangedEventArgs args)
        {
            ScrollStatusChanged?.Invoke(this, args);
        }

        void OnNotifyCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Only a Reset clears the cache; adds, removes and replacements leave the cached
            // sample cells in place.
            if (e.Action == NotifyCollectionChangedAction.Reset)
            {
                ItemCells.Clear();
            }
        }

        protected override void OnPropertyChanged(string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);

            // On a new source the cache is cleared and the handler moves from the old collection
            // to the new one; a source that does not implement INotifyCollectionChanged leaves
            // nothing subscribed.
            if (propertyName == "ItemsSource")
            {
                ItemCells.Clear();
                if (_notifyCollection != null)
                {
                    _notifyCollection.CollectionChanged -= OnNotifyCollectionChanged;
                }

                _notifyCollection = ItemsSource as INotifyCollectionChanged;

                if (_notifyCollection != null)
                {
                    _notifyCollection.CollectionChanged += OnNotifyCollectionChanged;
                }
            }
        }

        protected override void SetupContent(Cell content, int index)
        {
            base.SetupContent(content, index);

            // Cells with no content or no binding context are not cached.
            if (content?.BindingContext?.GetType() is Type type)
            {
                if (ItemCells.TryGetValue(type, out var cell))
                {
                    // The first cell seen for a type is kept, except on Android, where a cached
                    // FastCell that is not yet initialized is replaced by the newer cell.
                    if (cell is FastCell fastCell &&
                        !fastCell.IsInitialized &&
                        Device.RuntimePlatform == Device.Android)
                    {
                        ItemCells[type] = content;
                    }
                }
                else
                {
                    ItemCells[type] = content;
                }
            }
        }

        public double GetItemHeight(object item, int itemIndex)
        {
            return GetItemHeight(item, itemIndex, -1);
        }

        /// <summary>
        /// groupIndex -1 means a flat list; otherwise itemIndex is taken within that group. item
        /// must be non-null because its type is the lookup key, and a fallback cell is used without
        /// being cached.
        /// </summary>
        public double GetItemHeight(object item, int itemIndex, int groupIndex)
        {
            if (!ItemCells.TryGetValue(item.GetType(), out var cell))
            {
                if (groupIndex == -1)
                {
                    cell = TemplatedItems[itemIndex];
                }
                else
                {
                    cell = ((ITemplatedItemsList<Cell>)TemplatedItems).GetGroup(groupIndex)[itemIndex];
                }
            }

            if (cell is FastCell fastCell &&
                !fastCell.IsInitialized &&
                Device.RuntimePlatform == Device.Android)
            {
                // On Android an uninitialized FastCell is prepared first so RenderHeight reflects
                // its content.
                fastCell.PrepareCell();
            }

            return cell.RenderHeight;
        }

        public void ForceNativeTableUpdate(bool isFirstTap = false)
        {
            // Only passes the flag to ViewCellSizeChangedEvent subscribers; nothing is recomputed
            // here.
            ViewCellSizeChangedEvent?.Invoke(isFirstTap);
        }
    }

    public class ListViewScrolledEventArgs : EventArgs
    {
        public double HorizontalOffset { get; set; }

        public double VerticalOffset { get; set; }

        public int FirstVisibleGroupIndex { get; set; }

        public int FirstVisibleItemIndex { get; set; }
    }

    public class ScrollStatusChangedEventArgs : EventArgs
    {
        public ScrollStatusChangedEventArgs(ScrollStatus status)
        {
            Status = status;
        }

        public ScrollStatus Status { get; }
    }
}
