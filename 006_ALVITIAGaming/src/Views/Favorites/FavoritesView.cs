using System;
using ALVITIA.Native.Effects;
using ALVITIA.Native.Tabs;
using ALVITIA.Native.Views.EventPage;
using Xamarin.Forms;

namespace ALVITIA.Gaming.Views.Favorites
{
    public class FavoritesView : View
    {
        /// <summary>
        /// Should handle going back when hardware back is clicked. 
        /// </summary>
        public event Action OnClosePage = () => { };

        /// <summary>
        /// The default empty handler makes this a no-op when nobody has subscribed.
        /// </summary>
        public void ClosePage()
        {
            OnClosePage();
        }
    }
}
