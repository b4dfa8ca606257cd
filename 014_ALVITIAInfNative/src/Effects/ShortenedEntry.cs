/*
 * Lets XAML or code switch a ShortenedEntryEffect on a view through an attached Enabled property.
 * Setting it true adds the effect or re-enables an existing one, and setting it false disables and
 * removes it. The effect reports changes to Enabled through PropertyChanged.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using Xamarin.Forms;

namespace ALVITIA.Inf.Native.Effects
{
    public static class ShortenedEntry
    {
        /// <summary>
        /// The default is false, so the effect is attached only once the property is set to true.
        /// </summary>
        public static BindableProperty EnabledProperty = BindableProperty.CreateAttached(propertyName: "Enabled", returnType: typeof(bool), declaringType: typeof(ShortenedEntry), defaultValue: default(bool), defaultBindingMode: BindingMode.OneWay, validateValue: null, propertyChanged: OnEnabledChanged);

        public static bool GetEnabled(BindableObject target) => (bool)target.GetValue(EnabledProperty);
        public static void SetEnabled(BindableObject target, bool value) => target.SetValue(EnabledProperty, value);

        private static void OnEnabledChanged(BindableObject target, object oldValue, object newValue)
        {
            // Non-view targets have no Effects collection, so the value is stored but has no
            // effect.
            if (!(target is View view))
                return;

            // Only the first matching effect is used, and the cast cannot fail because the
            // predicate matches only that type.
            var effect = (ShortenedEntryEffect)view.Effects.FirstOrDefault(e => e is ShortenedEntryEffect);

            var enabled = (bool)newValue;

            if (effect == null)
            {
                // Disabling a view that never had the effect leaves Effects untouched.
                if (!enabled)
                    return;
                effect = new ShortenedEntryEffect { Enabled = true };
                view.Effects.Add(effect);
            }
            else if (enabled)
            {
                effect.Enabled = true;
            }
            else
            {
                // Enabled is cleared before removal, so PropertyChanged fires while the effect is
                // still attached.
                effect.Enabled = false;
                view.Effects.Remove(effect);
            }
        }

        /// <summary>
        /// Finds or creates the view's effect, attaching a new one with Enabled left false, then
        /// applies the given change.
        /// </summary>
        private static void Assign(BindableObject target, Action<ShortenedEntryEffect> assignment)
        {
            if (!(target is View view))
                return;

            var effect = (ShortenedEntryEffect)view.Effects.FirstOrDefault(e => e is ShortenedEntryEffect);

            if (effect == null)
            {
                effect = new ShortenedEntryEffect();
                view.Effects.Add(effect);
            }

            assignment.Invoke(effect);
        }
    }


    public class ShortenedEntryEffect : RoutingEffect, INotifyPropertyChanged
    {
        public ShortenedEntryEffect() : base(typeof(ShortenedEntryEffect).FullName)
        {
        }

        private bool _enabled;
        public bool Enabled
        {
            get => _enabled;
            set => SetValue(ref _enabled, value);
        }

        /// <summary>
        /// Raises PropertyChanged with the caller's property name only when the value differs, and
        /// object.Equals copes with null.
        /// </summary>
        private void SetValue<T>(ref T slot, T newValue, [CallerMemberName]string propertyName = null)
        {
            if (!object.Equals(slot, newValue))
            {
                slot = newValue;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}
