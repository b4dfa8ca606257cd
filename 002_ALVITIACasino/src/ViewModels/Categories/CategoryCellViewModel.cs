using ALVITIA.Casino.Models.Categories;
using ALVITIA.Casino.ViewModels.BaseViewModels;
using System;
using System.Windows.Input;
using Xamarin.Forms;
using ALVITIA.Casino.ViewModels.EventArgs;
using System.Collections.Generic;

namespace ALVITIA.Casino.ViewModels.Categories
{
    /// <summary>
    /// Category icon cell used in the games component; IsActive lets the owner highlight the
    /// current category.
    /// </summary>
    public class CategoryCellViewModel : BaseViewModel
    {
        private bool _isActive;

        private int _selectedIndex = -1;

        #region Events

        public event EventHandler<CategorySelectedEventArgs> CategorySelected;

        #endregion

        public bool IsActive
        {
            get => _isActive;
            set => SetProperty(ref _isActive, value);
        }

        public ImageSource ImageSource { get; }

        public Category Category { get; }

        public ICommand ShowCategoryCommand { get; }

        public CategoryCellViewModel(Category category)
        {
            Category = category ?? throw new ArgumentNullException(nameof(category));
            // Uses the icon rendition, unlike the square images on lobby tiles.
            ImageSource = ImageSource.FromUri(category.Image.GetUri(Models.ImageType.Icon));

            ShowCategoryCommand = new Command(ShowCategory);
        }

        /// <summary>
        /// Unlike the lobby tile, this cell stays tappable and its event sends no "target".
        /// </summary>
        private void ShowCategory()
        {
            CategorySelected?.Invoke(this, new CategorySelectedEventArgs(Category, new Models.Event("Casino Games Component Category Tiles", new Dictionary<string, object>
            {
                { "component", "CasinoView" },
                { "section", "CasinoCategoryTiles" },
                { "value", Category.Name }
            })));
        }
    }
}
