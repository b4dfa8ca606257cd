using System.Linq;
using Xamarin.Forms;

namespace ALVITIA.Inf.Native.Effects
{
    /// <summary>
    /// Attached property that caps the number of lines a label wraps to; setting it adds the
    /// MaxLineNumberEffect, which the platform's effect reads back through GetMaxLineNumber.
    /// </summary>
    public static class MaxLineEffect
    {
        public static readonly BindableProperty MaxLineNumberProperty =
            BindableProperty.CreateAttached("MaxLineNumber", typeof(int), typeof(MaxLineEffect), 0,
                propertyChanged: OnMaxLineNumberChanged);

        public static int GetMaxLineNumber(BindableObject view) => (int)view.GetValue(MaxLineNumberProperty);

        public static void SetMaxLineNumber(BindableObject view, int value) => view.SetValue(MaxLineNumberProperty, value);

        private static void OnMaxLineNumberChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (!(bindable is View view) || view.Effects.OfType<MaxLineNumberEffect>().Any())
                return;
            view.Effects.Add(new MaxLineNumberEffect());
        }
    }
}
