using System.Linq;
using Xamarin.Forms;

namespace ALVITIA.Inf.Native.Effects
{
    /// <summary>
    /// The attached MaxLineNumber: the most lines a label shows. Setting it on a view gives the
    /// view one MaxLineNumberEffect, which the platform effect reads the number from.
    /// </summary>
    public static class MaxLineEffect
    {
        public static readonly BindableProperty MaxLineNumberProperty =
            BindableProperty.CreateAttached("MaxLineNumber", typeof(int), typeof(MaxLineEffect), 0, propertyChanged: (target, oldValue, newValue) =>
            {
                if (target is View view && !view.Effects.Any(effect => effect is MaxLineNumberEffect))
                {
                    view.Effects.Add(new MaxLineNumberEffect());
                }
            });

        public static int GetMaxLineNumber(BindableObject target) => (int)target.GetValue(MaxLineNumberProperty);

        public static void SetMaxLineNumber(BindableObject target, int value) => target.SetValue(MaxLineNumberProperty, value);
    }
}
