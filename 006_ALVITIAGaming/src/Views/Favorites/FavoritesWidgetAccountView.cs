/*
 * Plain view whose Appear method raises OnAppear; the empty default handler keeps that call from
 * hitting a null delegate.
 */
using ALVITIA.Gaming.ViewModels;
using System;
using System.Net.NetworkInformation;
using Xamarin.Forms;

namespace ALVITIA.Gaming.Views.Favorites
{
    public class FavoritesWidgetAccountView : View
    {
        public event Action OnAppear = () => { };

        public void Appear()
        {
            OnAppear();
        }
    }
}
