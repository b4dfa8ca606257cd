/*
 * Presents one Category as a lobby or category-page tile with an icon, a name-and-count label and
 * a tap command. The constructor fixes the icon and its size once, based on
 * casinoLobbyNavigationEnabled. isLobby sets the automation id suffix and the target field of the
 * selection event. Running ShowCategoryCommand raises CategorySelected with the category and an
 * Event describing the tap, and any navigation is left to subscribers.
 */
using System;
using System.Collections.Generic;
using System.Windows.Input;
using ALVITIA.Casino.Models;
using ALVITIA.Casino.Models.Categories;
using ALVITIA.Casino.ViewModels.BaseViewModels;
using ALVITIA.Casino.ViewModels.EventArgs;
using ALVITIA.Native.Utilities;
using Xamarin.Forms;

namespace ALVITIA.Casino.ViewModels.Categories
{
    public class CategoryItemViewModel : BaseViewModel
    {
        #region Private Members

        #region Backing Fields

        bool _isCasinoLobbyNavigationEnabled;

        #endregion

        #region Fields

        /// <summary>
        /// Set once in the constructor and read by CategoryItemAutomationId and ShowCategory.
        /// </summary>
        bool _isLobby;

        #endregion

        #endregion

        #region Public Properties

        #region Backing Fields

        bool _isActive;
        Thickness _margin;

        #endregion

        public event EventHandler<CategorySelectedEventArgs> CategorySelected;


        public Category Category { get; }

        /// <summary>
        /// IsActive and Margin are plain notifying state for the view, and nothing in this class
        /// reads them.
        /// </summary>
        public bool IsActive
        {
            get => _isActive;
            set => SetProperty(ref _isActive, value);
        }

        public bool IsCasinoLobbyNavigationEnabled
        {
            get => _isCasinoLobbyNavigationEnabled;
            set => SetProperty(ref _isCasinoLobbyNavigationEnabled, value);
        }

        /// <summary>
        /// Starts as the image named DefaultCategory through ImageSource's string conversion. Only
        /// the constructor can replace it, because the property is get-only.
        /// </summary>
        public ImageSource ImageSource { get; } = (ImageSource) "DefaultCategory";

        public Thickness Margin
        {
            get => _margin;
            set => SetProperty(ref _margin, value);
        }

        public string CategoryGameCountLabel { get; }

        public double ImageWidth { get; }

        public double ImageHeight { get; }

        /// <summary>
        /// For a category named Slots on the lobby this gives Slots-scrolling-category-item-Lobby.
        /// Elsewhere it gives Slots-scrolling-category-item-category-page.
        /// </summary>
        public string CategoryItemAutomationId => Category.Name + "-scrolling-category-item-" + (_isLobby ? "Lobby" : "category-page");

        #endregion

        #region Commands

        #region Public Properties
        public ICommand ShowCategoryCommand { get; }

        #endregion

        #endregion

        #region Constructor
        public CategoryItemViewModel(Category category, bool casinoLobbyNavigationEnabled = false, bool isLobby = false)
        {
            // Null is rejected at once because the rest of the constructor and ShowCategory read
            // members of the category.
            Category = category ?? throw new ArgumentNullException(nameof(category));

            IsCasinoLobbyNavigationEnabled = casinoLobbyNavigationEnabled;
            _isLobby = isLobby;
            // Image and size are decided only here. Changing IsCasinoLobbyNavigationEnabled later
            // does not swap them.
            if (IsCasinoLobbyNavigationEnabled)
            {
                // If the category has no unlabeled icon, the DefaultCategory image stays and is
                // shown in the 80 by 25 box.
                if (category.Image.ContainsType(ImageType.IconUnlabeled))
                    ImageSource = ImageSource.FromUri(category.Image.GetUri(ImageType.IconUnlabeled));

                ImageWidth = 80;
                ImageHeight = 25;
            }
            else
            {
                // Uses the Icon URI directly, in a taller 80 by 40 box.
                ImageSource = ImageSource.FromUri(category.Image.GetUri(ImageType.Icon));

                ImageWidth = 80;
                ImageHeight = 40;
            }

            // With 12 games this reads as the name after ToPascalCase(true), followed by ": 12".
            CategoryGameCountLabel = category.Name.ToPascalCase(true) + ": " + category.Games.Count;

            ShowCategoryCommand = new Command(ShowCategory);
        }

        #endregion

        #region Commands

        #region Command Actions
        void ShowCategory()
        {
            // target is LobbyCategory or CategoryPageCategory, chosen from isLobby. The other
            // fields match the event raised by CategoryItemV2ViewModel.
            CategorySelected?.Invoke(this, new CategorySelectedEventArgs(Category, new Event("CategorySelected", new Dictionary<string, object>
            {
                { "component", "CasinoView"},
                { "section", "CasinoCategoryTiles"},
                { "target", _isLobby ? "LobbyCategory" : "CategoryPageCategory"},
                { "value", Category.Name},
                { "CategoryName", Category.Name},
                { "CategoryGameCount", Category.Games.Count},
                { "CategoryId", Category.Id}
            })));
        }
        #endregion

        #endregion
    }
}
