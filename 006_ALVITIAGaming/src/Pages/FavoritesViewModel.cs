/*
 * View model that holds an injected favorites storage service and passes ShowWidget calls straight
 * through to it.
 */
using ALVITIA.Gaming.Interfaces;

namespace ALVITIA.Gaming.Pages
{
    public class FavoritesViewModel
    {
        private readonly IFavoritesLocalStorageService _favoritesLocalStorageService;

        public FavoritesViewModel(IFavoritesLocalStorageService favoritesLocalStorageService)
        {
            _favoritesLocalStorageService = favoritesLocalStorageService;
        }

        /// <summary>
        /// Does no work of its own; the service alone decides what showing the widget does.
        /// </summary>
        public void ShowWidget()
        {
            _favoritesLocalStorageService.ShowWidget();
        }       
    }
}
