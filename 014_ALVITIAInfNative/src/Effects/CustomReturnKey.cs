using System.Linq;
using Xamarin.Forms;

namespace ALVITIA.Inf.Native.Effects
{
    /// <summary>
    /// Attached property that picks the soft keyboard's return key of an entry; setting it adds the
    /// CustomReturnKeyEffect, which the platform's effect reads it back through GetReturnKey.
    /// </summary>
    public static class CustomReturnKey
    {
        public static readonly BindableProperty ReturnKeyProperty =
            BindableProperty.CreateAttached("ReturnKey", typeof(ReturnKey), typeof(CustomReturnKey), ReturnKey.Default,
                propertyChanged: OnReturnKeyChanged);

        public static ReturnKey GetReturnKey(BindableObject view) => (ReturnKey)view.GetValue(ReturnKeyProperty);

        public static void SetReturnKey(BindableObject view, ReturnKey value) => view.SetValue(ReturnKeyProperty, value);

        private static void OnReturnKeyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (!(bindable is View view) || view.Effects.OfType<CustomReturnKeyEffect>().Any())
                return;
            view.Effects.Add(new CustomReturnKeyEffect());
        }
    }
}
