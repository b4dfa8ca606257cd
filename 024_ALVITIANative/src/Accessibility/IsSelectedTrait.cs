/*
 * Provides an attached boolean property that marks a view as selected for accessibility. Setting
 * it true adds a routing effect to the view, and setting it false removes that effect. Platform
 * code resolves the effect by its registered name.
 */
using System.Linq;

using Xamarin.Forms;

namespace ALVITIA.Native.Accessibility
{
    public static class IsSelectedTrait
    {
        public static readonly BindableProperty IsSelectedProperty =
            BindableProperty.CreateAttached(
                propertyName: "IsSelected",
                returnType: typeof(bool),
                declaringType: typeof(IsSelectedTrait),
                defaultValue: false,
                defaultBindingMode: BindingMode.OneWay,
                validateValue: null,
                propertyChanged: OnIsSelectedChanged);

        public static bool GetIsSelected(BindableObject view)
        {
            return (bool)view.GetValue(IsSelectedProperty);
        }

        public static void SetIsSelected(BindableObject view, bool value)
        {
            view.SetValue(IsSelectedProperty, value);
        }

        /// <summary>
        /// Objects that are not Views are ignored. Because the handler runs only on a real change,
        /// each false-to-true change adds one effect, and a change to false removes the first
        /// matching effect.
        /// </summary>
        private static void OnIsSelectedChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (!(bindable is View control))
            {
                return;
            }

            if ((bool)newValue == true)
            {
                control.Effects.Add(new A11yIsSelectedEffect());
            }
            else
            {
                Effect a11yEffect = control.Effects.FirstOrDefault(e => e is A11yIsSelectedEffect);

                if (a11yEffect != null)
                {
                    control.Effects.Remove(a11yEffect);
                }
            }
        }

        /// <summary>
        /// Nested and private, so only this trait creates it. A platform effect registered under
        /// the name passed to the base constructor does the work.
        /// </summary>
        class A11yIsSelectedEffect : RoutingEffect
        {
            public A11yIsSelectedEffect() : base("ALVITIA.A11yIsSelectedEffect")
            {
            }
        }
    }
}
