/*
 * Provides an attached boolean property that marks a view as a heading for accessibility. Setting
 * it true adds a routing effect to the view, and setting it false removes that effect. The
 * platform projects resolve the effect by the name passed to its base constructor.
 */
using System.Linq;
using Xamarin.Forms;

namespace ALVITIA.Native.Accessibility
{
    public static class IsHeadingTrait
    {
        public static readonly BindableProperty IsHeadingProperty =
            BindableProperty.CreateAttached(
                propertyName: "IsHeading",
                returnType: typeof(bool),
                declaringType: typeof(IsHeadingTrait),
                defaultValue: false,
                defaultBindingMode: BindingMode.OneWay,
                validateValue: null,
                propertyChanged: OnIsHeadingChanged);

        public static bool GetIsHeading(BindableObject view)
        {
            return (bool)view.GetValue(IsHeadingProperty);
        }

        public static void SetIsHeading(BindableObject view, bool value)
        {
            view.SetValue(IsHeadingProperty, value);
        }

        /// <summary>
        /// Non-View objects are ignored. The handler runs only on a real change of the value, so
        /// each false-to-true change adds one effect, and false removes the first matching one.
        /// </summary>
        private static void OnIsHeadingChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (!(bindable is View control))
            {
                return;
            }

            if ((bool)newValue == true)
            {
                control.Effects.Add(new A11yIsHeadingEffect());
            }
            else
            {
                Effect a11yEffect = control.Effects.FirstOrDefault(e => e is A11yIsHeadingEffect);

                if (a11yEffect != null)
                {
                    control.Effects.Remove(a11yEffect);
                }
            }
        }

        /// <summary>
        /// Nested and private, so only this trait can add it. A platform effect registered under
        /// the same name supplies the actual heading behaviour.
        /// </summary>
        class A11yIsHeadingEffect : RoutingEffect
        {
            public A11yIsHeadingEffect() : base("ALVITIA.A11yIsHeadingEffect")
            {
            }
        }
    }
}
