/*
 * Wraps one Category as a tappable tile whose icon switches between the active and inactive V2
 * icon URIs as IsActive changes. The constructor first checks IsConfigured. Only a configured
 * category gets its label, its first icon and ShowCategoryCommand. Running that command raises
 * CategorySelected with the category and an Event describing the tap, and navigation is left to
 * subscribers.
 */
using System;
using System.Collections.Generic;
using System.Windows.Input;
using ALVITIA.Casino.Models;
using ALVITIA.Casino.Models.Categories;
using ALVITIA.Casino.ViewModels.BaseViewModels;
using ALVITIA.Casino.ViewModels.EventArgs;
using Xamarin.Forms;

namespace ALVITIA.Casino.ViewModels.Categories
{
    public class CategoryItemV2ViewModel : BaseViewModel
    {
        /// <summary>
        /// These two sentinel ids make IsConfigured return true without the name, image or game
        /// checks.
        /// </summary>
        const long FavoritesCategoryId = -99;
        const long RecentlyPlayedCategoryId = -1;

        bool _isActive;
        ImageSource _imageSource;
        bool _shouldShowCategoryLabel;

        public event EventHandler<CategorySelectedEventArgs> CategorySelected;

        public Category Category { get; }
        public bool IsActive
        {
            get => _isActive;
            // SetProperty is given ToggleActive as its onChanged callback, so changing IsActive
            // picks the matching icon URI again.
            set => SetProperty(ref _isActive, value, onChanged: ToggleActive);
        }

        public ImageSource ImageSource
        {

            get => _imageSource;
            set => SetProperty(ref _imageSource, value);
        }

        public string CategoryNameLabel { get; }

        public bool ShouldShowCategoryLabel
        {
            get => _shouldShowCategoryLabel;
            set => SetProperty(ref _shouldShowCategoryLabel, value);
        }

        public bool IsConfigured
        {
            get
            {
                // The constructor does not guard against a null category, so a null category
                // counts as unconfigured here.
                if (Category == null)
                    return false;
                
                if (Category.Id == FavoritesCategoryId)
                    return true;
                
                if (Category.Id == RecentlyPlayedCategoryId)
                    return true;

                // Other categories need a name other than the empty string, both V2 icon types and
                // at least one game. Sentinel ids skip these checks, so their icons may be
                // missing, and ToggleActive then leaves ImageSource null.
                return Category.Name != ""
                    && Category.Image.ContainsType(ImageType.CategoryIconV2Active)
                    && Category.Image.ContainsType(ImageType.CategoryIconV2Inactive)
                    && Category.Games.Count > 0;
            }
        }

        public string CategoryItemAutomationId => Category.Name + "-scrolling-category-item";

        public ICommand ShowCategoryCommand { get; }

        public CategoryItemV2ViewModel(Category category)
        {
            Category = category;

            // An unconfigured item keeps CategoryNameLabel, ImageSource and ShowCategoryCommand
            // null. Callers can check IsConfigured to skip such items.
            if (!IsConfigured)
                return;

            // Only the FavoritesCategoryId item hides its name label.
            ShouldShowCategoryLabel = category.Id != FavoritesCategoryId;
            CategoryNameLabel = category.Name;

            // IsActive is still false at this point and its setter has not run, so this call loads
            // the inactive icon.
            ToggleActive();

            ShowCategoryCommand = new Command(ShowCategory);
        }

        void ToggleActive()
        {
            if (IsActive)
            {
                if (Category.Image.ContainsType(ImageType.CategoryIconV2Active))
                    ImageSource = ImageSource.FromUri(Category.Image.GetUri(ImageType.CategoryIconV2Active));
            }
            else
            {
                if (Category.Image.ContainsType(ImageType.CategoryIconV2Inactive))
                    ImageSource = ImageSource.FromUri(Category.Image.GetUri(ImageType.CategoryIconV2Inactive));
            }
        }

        void ShowCategory()
        {
            // The name appears under both value and CategoryName. Here target is always
            // LobbyCategory, while CategoryItemViewModel chooses it from isLobby.
            CategorySelected?.Invoke(this, new CategorySelectedEventArgs(Category, new Event("CategorySelected", new Dictionary<string, object>
            {
                { "component", "CasinoView"},
                { "section", "CasinoCategoryTiles"},
                { "target", "LobbyCategory"},
                { "value", Category.Name},
                { "CategoryName", Category.Name},
                { "CategoryGameCount", Category.Games.Count},
                { "CategoryId", Category.Id}
            })));
        }
    }
}
