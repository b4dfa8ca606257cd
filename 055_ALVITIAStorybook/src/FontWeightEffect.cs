/*
 * Defines an attached bool property, ApplyFontWeight, that attaches a FontWeightEffect to a View
 * when set to true and detaches it when set to false. FontWeightEffect is a RoutingEffect, so
 * Xamarin.Forms resolves it by its string id to a platform-specific effect.
 */
using System.Linq;
using Microsoft.Extensions.DependencyInjection;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;

namespace ALVITIA.Storybook
{
    public static class FontWeight
    {
        public static bool GetApplyFontWeight(BindableObject target)
        {
            return (bool) target.GetValue(ApplyFontWeightProperty);
        }

        public static void SetApplyFontWeight(BindableObject target, bool value)
        {
            target.SetValue(ApplyFontWeightProperty, value);
        }

        /// <summary>
        /// The default is false, and the change callback only fires when the value actually
        /// changes, so setting true twice adds only one effect.
        /// </summary>
        public static BindableProperty ApplyFontWeightProperty =
            BindableProperty.CreateAttached("ApplyFontWeight", typeof(bool), typeof(FontWeight), false,
                BindingMode.OneWay, null, OnApplyFontWeightChanged);

        private static void OnApplyFontWeightChanged(BindableObject target, object oldValue, object newValue)
        {
            // Only a View has an Effects collection, so any other target is ignored.
            if (!(target is View view))
            {
                return;
            }

            if ((bool) newValue)
            {
                view.Effects.Add(new FontWeightEffect());
            }
            else
            {
                // Only the first FontWeightEffect found is removed.
                var effect = view.Effects.FirstOrDefault(e => e is FontWeightEffect);
                if (effect != null)
                {
                    view.Effects.Remove(effect);
                }
            }
        }
    }

    public class FontWeightEffect : RoutingEffect
    {
        /// <summary>
        /// The id takes the form "ResolutionGroupName.EffectName" and must match a platform effect
        /// exported under that group and name.
        /// </summary>
        public FontWeightEffect() : base($"ALVITIA.FontWeightEffect")
        {
        }
    }
}
