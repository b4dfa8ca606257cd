using System;
using System.Collections.Generic;
using Xamarin.Forms;
using ALVITIA.Casino.Models.Categories;
using ALVITIA.Casino.ViewModels.BaseViewModels;
using ALVITIA.Casino.ViewModels.EventArgs;
using ALVITIA.Inf.Native.Helpers;
using ALVITIA.Casino.Models;

namespace ALVITIA.Casino.ViewModels.Lobby.Categories
{
    /// <summary>
    /// Lays out a fixed row of category tiles sized to fill the screen width.
    /// </summary>
    public class CellViewModel : BaseViewModel
    {
        #region Events
     
        public event EventHandler<CategorySelectedEventArgs> CategoryTileTapped;
     
        #endregion

        private readonly int _expectedCategoryCount;

        public Thickness Padding { get; }

        public double ItemSpacing => 8.0;

        public IList<TileViewModel> TileViewModels { get; private set; }

        public CellViewModel(IList<Category> categories, int expectedCategoryCount)
        {
            _expectedCategoryCount = expectedCategoryCount;
            // Padded with nulls up to the expected count, so fewer categories leave null slots and
            // extra ones are dropped.
            TileViewModels = new List<TileViewModel>(new TileViewModel[_expectedCategoryCount]);

            Padding = new Thickness(ItemSpacing, ItemSpacing / 2, ItemSpacing, ItemSpacing / 2);

            double tileDimension = GetThumbnailWidth();
            for (var i = 0; i < categories.Count && i < _expectedCategoryCount; i++)
            {
                var tileViewModel = new TileViewModel(categories[i], tileDimension, tileDimension);
                tileViewModel.CategorySelected += OnCategorySelected;
                TileViewModels[i] = tileViewModel;
            }
        }

        private void OnCategorySelected(object sender, CategorySelectedEventArgs eventArgs)
        {
            CategoryTileTapped?.Invoke(this, eventArgs);
        }

        /// <summary>
        /// Reserves 1.5 spacings per tile, then splits the remaining width evenly and truncates,
        /// e.g. width 400 and 4 tiles gives (400-48)/4 = 88. An expected count of zero divides by
        /// zero.
        /// </summary>
        private double GetThumbnailWidth()
        {
            var totalItemSpacing = ItemSpacing * 1.5 * _expectedCategoryCount;
            return (int)((AppHelper.ScreenSize.Width - totalItemSpacing) / _expectedCategoryCount);
        }
    }
}
