/*
 * Looks up the value a Style assigns to a property, following BasedOn parents when the style has
 * no setter for it.
 */
using System.Linq;
using Xamarin.Forms;

namespace ALVITIA.Native.Arena
{
    public static class StylesUtil
    {
        public static T GetStyleValue<T>(this Style style, BindableProperty bindableProperty)
        {
            var setter = style.Setters.FirstOrDefault(candidate => candidate.Property == bindableProperty);

            if (setter == null)
            {
                if (style.BasedOn != null)
                {
                    return GetStyleValue<T>(style.BasedOn, bindableProperty);
                }
                else
                {
                    return default(T);
                }                
            }

            // Direct cast, so the setter's value must already be of type T.
            return (T)setter.Value;
        }
    }
}
