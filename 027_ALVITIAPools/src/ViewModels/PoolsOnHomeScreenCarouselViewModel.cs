/*
 * Holds the pool summary cells shown in the home-screen carousel. The constructor posts the
 * initial fill to the main thread, and the setter raises a change only when the new set of items
 * differs from the old one.
 */
using System.Collections.ObjectModel;
using System.Collections.Generic;
using ALVITIA.Gaming.ViewModels;
using Xamarin.Forms;
using System.Linq;

namespace ALVITIA.Pools.ViewModels
{
    public class PoolsOnHomeScreenCarouselViewModel : GamingBaseViewModel
    {
        ObservableCollection<PoolSummaryCellViewModel> _itemsSource;

        /// <summary>
        /// Collection of ViewModels
        /// </summary>
        public ObservableCollection<PoolSummaryCellViewModel> ItemsSource
        {
            get => _itemsSource;
            private set
            {
                if (_itemsSource != null && value != null)
                {
                    // Except compares as sets by Equals, ignoring order and duplicates. Replacing
                    // [A, B] with [B, A] therefore raises no notification, but adding C does.
                    if (_itemsSource.Except(value).Count() == 0 && value.Except(_itemsSource).Count() == 0)
                    {
                        return;
                    }
                }

                _itemsSource = value;

                OnPropertyChanged(nameof(ItemsSource));
            }
        }

        public PoolsOnHomeScreenCarouselViewModel(List<PoolSummaryCellViewModel> recommendedPools)
        {
            // ItemsSource stays null until the posted action runs on the main thread.
            Device.BeginInvokeOnMainThread(() =>
            {
                ItemsSource = new ObservableCollection<PoolSummaryCellViewModel>(recommendedPools);
            });
        }
    }
}
