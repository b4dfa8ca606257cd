using ALVITIA.Casino.Models.Categories;
using ALVITIA.Casino.ViewModels.BaseViewModels;
using System;
using System.Windows.Input;
using Xamarin.Forms;
using ALVITIA.Casino.ViewModels.EventArgs;
using System.Collections.Generic;
using ALVITIA.Casino.Models;

namespace ALVITIA.Casino.ViewModels.Lobby.Categories
{
    /// <summary>
    /// A single square category tile that raises a tracked selection event when tapped.
    /// </summary>
    public class TileViewModel : BaseViewModel
    {
        private readonly Category _category;

        private bool _isButtonEnabled;

        #region Events

        public event EventHandler<CategorySelectedEventArgs> CategorySelected;

        #endregion

        public ImageSource ImageSource { get; }

        public double ImageWidth { get; }

        public double ImageHeight { get; }

        public bool IsButtonEnabled
        {
            get => _isButtonEnabled;
            private set => SetProperty(ref _isButtonEnabled, value);
        }

        public string CategoryTileAutomationId => _category.Name + "-category-tile";

        public ICommand ShowCategoryCommand { get; }

        public TileViewModel(Category category, double imageWidth, double imageHeight)
        {
            _category = category ?? throw new ArgumentNullException(nameof(category));
            ImageSource = category.Image.GetUri(ImageType.Square);
            ImageWidth = imageWidth;
            ImageHeight = imageHeight;
            IsButtonEnabled = true;

            ShowCategoryCommand = new Command(ShowCategory);
        }

        /// <summary>
        /// The button is disabled before raising the event so repeated taps cannot raise it twice;
        /// nothing in this class enables it again.
        /// </summary>
        private void ShowCategory()
        {
            IsButtonEnabled = false;
            CategorySelected?.Invoke(this, new CategorySelectedEventArgs(_category, new Event("Category Tiles", new Dictionary<string, object>
            {
                { "component", "CasinoView" },
                { "section", "CasinoCategoryTiles" },
                { "target", "CasinoGamesComponent" },
                { "value", _category.Name }
            })));
        }
    }
}
