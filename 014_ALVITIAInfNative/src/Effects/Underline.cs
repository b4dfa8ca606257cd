/*
 * Provides attached Enabled and Color properties that drive an UnderlineEffect on any View. The
 * change callback of each property finds the view's existing UnderlineEffect, or adds a new one,
 * and then copies the new value onto it. Both properties therefore share one effect instance per
 * view. Targets that are not Views are ignored.
 */
using System;
using Xamarin.Forms;

using System.Linq;

namespace ALVITIA.Inf.Native.Effects
{
    public static class Underline
    {
        /// <summary>
        /// Change callbacks fire only when the value differs from the current one, so leaving
        /// Enabled at its false default never attaches an effect.
        /// </summary>
        public static BindableProperty EnabledProperty =
            BindableProperty.CreateAttached("Enabled", typeof(bool), typeof(Underline), false, BindingMode.OneWay, null, (target, oldValue, newValue) =>
            {
                Assign(target, (e) => e.Enabled = (bool)newValue);
            });

        public static BindableProperty ColorProperty =
            BindableProperty.CreateAttached("Color", typeof(Color?), typeof(Underline), null, BindingMode.OneWay, null, (target, oldValue, newValue) =>
            {
                Assign(target, (e) => e.Color = (Color?)newValue);
            });

        public static bool GetEnabled(BindableObject target)
        {
            return (bool)target.GetValue(EnabledProperty);
        }

        public static void SetEnabled(BindableObject target, bool value)
        {
            target.SetValue(EnabledProperty, value);
        }

        public static Color? GetColor(BindableObject target)
        {
            return (Color?)target.GetValue(ColorProperty);
        }

        public static void SetColor(BindableObject target, Color? value)
        {
            target.SetValue(ColorProperty, value);
        }

        private static void Assign(BindableObject target, Action<UnderlineEffect> assignment)
        {
            if (!(target is View view))
            {
                return;
            }

            // The lookup before adding keeps repeated assignments from stacking effects; only the
            // first UnderlineEffect found is updated.
            var underlineEffect = (UnderlineEffect)view.Effects.FirstOrDefault(e => e is UnderlineEffect);
            if (underlineEffect == null)
            {
                underlineEffect = new UnderlineEffect();
                view.Effects.Add(underlineEffect);
            }

            assignment(underlineEffect);
        } 
    }
}
