using System;
using System.Collections.Generic;
using ALVITIA.Inf.Native.ViewModels;

namespace ALVITIA.Gaming.ViewModels
{
    /// <summary>
    /// The lines of an alternate-line carousel and the selected one (DataContext of
    /// DkCarouselView). Changing SelectedPosition moves the selection; the market row listens to
    /// it to show the matching pair of bet buttons.
    /// </summary>
    public class DkCarouselViewModel : BaseViewModel
    {
        private int _selectedPosition = -1;

        public DkCarouselViewModel(List<DkCarouselItemViewModel> items, int startingIndex = 0)
        {
            Items = items ?? new List<DkCarouselItemViewModel>();
            Items.ForEach(item => item.PropertyChanged += (sender, e) =>
            {
                if (e.PropertyName == nameof(DkCarouselItemViewModel.CarouselItemState) && sender == SelectedItem)
                {
                    OnPropertyChanged(nameof(CloseLine));
                }
            });
            SelectedPosition = Math.Max(0, Math.Min(startingIndex, Items.Count - 1));
        }

        public List<DkCarouselItemViewModel> Items { get; }

        public DkCarouselItemViewModel SelectedItem => _selectedPosition >= 0 && _selectedPosition < Items.Count ? Items[_selectedPosition] : null;

        /// <summary>
        /// Positions outside the lines are ignored.
        /// </summary>
        public int SelectedPosition
        {
            get => _selectedPosition;
            set
            {
                if (value < 0 || value >= Items.Count || value == _selectedPosition)
                {
                    return;
                }

                if (SelectedItem != null)
                {
                    SelectedItem.IsSelected = false;
                }

                _selectedPosition = value;
                SelectedItem.IsSelected = true;
                OnPropertyChanged();
                OnPropertyChanged(nameof(SelectedItem));
                OnPropertyChanged(nameof(CloseLine));
            }
        }

        /// <summary>
        /// Whether the selected line is closed, so the carousel shows it as gone.
        /// </summary>
        public bool CloseLine => SelectedItem?.CarouselItemState == CarouselState.Closed;

        /// <summary>
        /// Moves to the nearest line that is still open, looking to the right first; stays put when
        /// none is.
        /// </summary>
        public void ChangePositionOnSelectedItemClosed()
        {
            for (var distance = 1; distance < Items.Count; distance++)
            {
                foreach (var position in new[] { _selectedPosition + distance, _selectedPosition - distance })
                {
                    if (position >= 0 && position < Items.Count && Items[position].CarouselItemState != CarouselState.Closed)
                    {
                        SelectedPosition = position;
                        return;
                    }
                }
            }
        }
    }
}
