/*
 * Resizes the promotions carousel from its current height to 72 when the bound view model has at
 * least one item, and to 0.1 otherwise, over 500 ms.
 */
using System;
using System.Linq;
using ALVITIA.Gaming.ViewModels;
using Xamarin.Forms;

namespace ALVITIA.Gaming.Actions
{
    public class PromotionCarouselHeightChange : TriggerAction<View>
    {
        protected override void Invoke(View sender)
        {
            var count = (sender.BindingContext as PromotionsCarouselViewModel)?.ItemsSource?.Count();
            // A null count (from another BindingContext type or a null ItemsSource) compares as
            // false, so the carousel collapses; 3 items gives 72.
            var show = count > 0;

            sender.Animate("heightChange",
                           new Animation(obj => sender.HeightRequest = obj, sender.Height, show ? 72 : 0.1),
                           length: 500,
                           easing: Easing.CubicOut);
        }
    }
}
