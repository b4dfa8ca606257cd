/*
 * Declares an attached bool property for any View that switches a platform-resolved routing effect
 * on and off: true adds a FontWeightEffect, false removes the first one found.
 */
using System.Linq;
using Xamarin.Forms;

namespace ALVITIA.Gaming.Effects {
    public static class FontWeight
    {
        static void OnApplyFontWeightChanged(BindableObject target, object oldValue, object newValue)
        {
            if (target is View v)
            {
                // Xamarin.Forms calls this only when the value actually changes, so each
                // false-to-true switch adds one effect.
                if ((bool)newValue)
                {
                    v.Effects.Add(new FontWeightEffect());
                }
                else
                {
                    var fontWeightEffect = v.Effects.FirstOrDefault(e => e is FontWeightEffect);
                    if (fontWeightEffect != null)
                    {
                        v.Effects.Remove(fontWeightEffect);
                    }
                }
            }
        }

        public static bool GetApplyFontWeight(BindableObject target)
        {
            return (bool)target.GetValue(ApplyFontWeightProperty);
        }

        public static void SetApplyFontWeight(BindableObject target, bool value)
        {
            target.SetValue(ApplyFontWeightProperty, value);
        }

        public static BindableProperty ApplyFontWeightProperty =
            BindableProperty.CreateAttached("ApplyFontWeight", typeof(bool), typeof(FontWeight), false, propertyChanged: OnApplyFontWeightChanged);
    }

    public class FontWeightEffect : RoutingEffect
    {
        /// <summary>
        /// This id must match the group and effect name a platform project registers; otherwise the
        /// effect resolves to nothing.
        /// </summary>
        public FontWeightEffect() : base("ALVITIA.FontWeightEffect")
        {
        }
    }
}
