/*
 * Holds a horizontal list of entry-group selector items and tracks whether it has any. A view
 * hands in its ScrollView so the horizontal offset can be read and restored.
 */
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Pools.Formatters;
using ALVITIA.Pools.Misc;
using ALVITIA.Pools.Utilities;
using Xamarin.Forms;

namespace ALVITIA.Pools.ViewModels
{
    public class ScrollingEntryGroupItemSelectorViewModel : BaseViewModel
    {
        public ScrollingEntryGroupItemSelectorViewModel()
        {
        }

        ObservableCollection<EntryGroupItemSelectorViewModel> _itemsSelectorSourceEntries;
        public ObservableCollection<EntryGroupItemSelectorViewModel> ItemsSelectorSourceEntries
        {
            get { return _itemsSelectorSourceEntries; }
            set 
            {
                this.SetProperty(ref _itemsSelectorSourceEntries, value);
                // Visibility is recomputed only when the collection itself is replaced, not when
                // items are added or removed later. The setter expects a non-null collection
                // because it reads Count.
                IsVisible = (_itemsSelectorSourceEntries.Count > 0);
            }
        }

        /// <summary>
        /// Set from outside. Until it is, GetScrollPosition returns 0 and ScrollToPosition does
        /// nothing.
        /// </summary>
        public ScrollView ScrollView;
        private bool _isVisible;
        public bool IsVisible
        {
            get { return _isVisible; }
            set
            {
                this.SetProperty(ref _isVisible, value);
         
            }
        }

        public double GetScrollPosition()
        {
            if (ScrollView != null)
                return ScrollView.ScrollX;
            return 0;
       }
       public void ScrollToPosition(double scrollX)
        {
            // Scrolls horizontally without animation and keeps the vertical offset at 0. The
            // returned task is not awaited.
            if (ScrollView != null)
                ScrollView.ScrollToAsync(scrollX, 0, false);
        }
    }
}
