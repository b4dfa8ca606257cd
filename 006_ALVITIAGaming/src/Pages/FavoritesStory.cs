/*
 * Story entry that builds a new FavoritesPage on each Page call and lists it as Favorites Page.
 */
using ALVITIA.Native.Storybook;
using Xamarin.Forms;

namespace ALVITIA.Gaming.Pages
{
    public class FavoritesStory : Story<Root>
    {
        public override Page Page()
        {
            return new FavoritesPage();
        }

        public override string Title => $"Favorites Page";
    }

}
