/*
 * Plain view that forwards a dismiss request to a FavoritesWidgetViewModel binding context,
 * ignoring any other context, and lets callers raise its OnAppear event.
 */
using FendeFen.EventTracker.Xamarin;
using System;
using ALVITIA.Native.Effects;
using Newtonsoft.Json;
using Xamarin.Forms;

namespace ALVITIA.Gaming.Views.Favorites
{
    public class FavoritesDismissableWidgetView : View
    {
        public event Action OnAppear = () => { };

        public void DismissWidget()
        {
            if (BindingContext is FavoritesWidgetViewModel vm)
            {
                vm.DismissWidget();
            }
        }

        public void Appear()
        {
            OnAppear();
        }
    }
}
