/*
 * Keeps a bounded stack of floating widget items. The first item added becomes
 * DefaultItemViewModel, up to four more go into RemainingItemViewModels, and further additions are
 * dropped. Every add or remove recomputes ItemCount and ShouldShowCounter through UpdateItemCount.
 * The counter appears only while collapsed and only when extra items exist. This class sets
 * ShouldShow only to false, when the last item is removed.
 */
using System;
using System.Collections.ObjectModel;
using ALVITIA.Inf.Native.ViewModels;

namespace ALVITIA.Native.ViewModels.InGameWidget
{
    public class FloatingWidgetViewModel : BaseViewModel
    {
        const int MAX_EXPANDER_ITEMS_COUNT = 4;
        FloatingWidgetItemViewModel _defaultItemViewModel;
        public FloatingWidgetItemViewModel DefaultItemViewModel
        {
            get => _defaultItemViewModel;
            set => SetProperty(ref _defaultItemViewModel, value);
        }

        ObservableCollection<FloatingWidgetItemViewModel> _remainingItemViewModels = new ObservableCollection<FloatingWidgetItemViewModel>();
        public ObservableCollection<FloatingWidgetItemViewModel> RemainingItemViewModels
        {
            get => _remainingItemViewModels;
            set => SetProperty(ref _remainingItemViewModels, value);
        }

        /// <summary>
        /// Starts at 1 even though no item exists yet. It is corrected by the first UpdateItemCount
        /// call.
        /// </summary>
        double _itemCount = 1;
        public double ItemCount
        {
            get => _itemCount;
            set => SetProperty(ref _itemCount, value);
        }

        bool _shouldShowCounter;
        public bool ShouldShowCounter
        {
            get => _shouldShowCounter;
            set => SetProperty(ref _shouldShowCounter, value);
        }

        bool _isExpanded;

        public bool IsExpanded
        {
            get => _isExpanded;
            set
            {
                SetProperty(ref _isExpanded, value);
                // Applies the same rule as UpdateItemCount, so expanding hides the counter and
                // collapsing shows it again when extras exist.
                ShouldShowCounter = !_isExpanded && (_remainingItemViewModels?.Count > 0);
            }
        }

        bool _shouldShow = false;

        public bool ShouldShow
        {
            get => _shouldShow;
            set => SetProperty(ref _shouldShow, value);
        }

        public void AddItemViewModel(FloatingWidgetItemViewModel vm)
        {
            if (DefaultItemViewModel == null)
            {
                DefaultItemViewModel = vm;
            }
            else if (RemainingItemViewModels.Count < MAX_EXPANDER_ITEMS_COUNT)
            {
                RemainingItemViewModels.Add(vm);
            }
            // Runs even when a fifth extra item was dropped, in which case the count does not
            // change.
            UpdateItemCount();
        }

        /// <summary>
        /// Removes the newest extra item first. Once none remain, it clears the default item and
        /// hides the widget. On an empty widget it only recomputes the count.
        /// </summary>
        public void RemoveLastItemViewModel()
        {
            if (RemainingItemViewModels.Count > 0)
            {
                RemainingItemViewModels.RemoveAt(RemainingItemViewModels.Count - 1);
            }
            else if (DefaultItemViewModel != null)
            {
                DefaultItemViewModel = null;
                ShouldShow = false;
            }
            UpdateItemCount();
        }

        private void UpdateItemCount()
        {
            // For example, a default item plus three extras gives 1 + 3 = 4.
            ItemCount = (DefaultItemViewModel == null ? 0 : 1) + RemainingItemViewModels.Count;
            ShouldShowCounter = !_isExpanded && RemainingItemViewModels.Count > 0;
        }

        /// <summary>
        /// Index 0 addresses the default item and index n addresses RemainingItemViewModels[n - 1],
        /// so valid indexes run from 0 to Count. Example: default A with extras [B, C]; index 0
        /// promotes B to default and leaves [C], while index 2 removes C.
        /// </summary>
        public void RemoveItemViewModel(int index)
        {
            if (index < 0 || index > RemainingItemViewModels.Count)
            {
                return;
            }

            if (index == 0)
            {
                if (RemainingItemViewModels.Count == 0)
                {
                    DefaultItemViewModel = null;
                    ShouldShow = false;
                }
                else
                {
                    DefaultItemViewModel = RemainingItemViewModels[0];
                    RemainingItemViewModels.RemoveAt(0);
                }
            }
            else
            {
                RemainingItemViewModels.RemoveAt(index - 1);
            }

            UpdateItemCount();
        }
    }
}
