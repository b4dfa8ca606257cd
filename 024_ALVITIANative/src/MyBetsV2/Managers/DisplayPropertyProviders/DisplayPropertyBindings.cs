using System.Linq;
using Xamarin.Forms;

namespace ALVITIA.Native.MyBetsV2.Managers.DisplayPropertyProviders
{
    /// <summary>
    /// Ties a layout to display properties of its binding context: whenever one of them changes,
    /// the layout lays out its children again (what the properties show above or beside it changes
    /// its room).
    /// </summary>
    public static class DisplayPropertyBindings
    {
        private static readonly BindableProperty DisplayPropertiesProperty = BindableProperty.CreateAttached(
            "DisplayProperties", typeof(object), typeof(DisplayPropertyBindings), null,
            propertyChanged: (bindable, oldValue, newValue) => (bindable as Layout)?.ForceLayout());

        public static void SetBinding(this BindableObject target, string[] paths, BindingMode mode)
        {
            var binding = new MultiBinding { Mode = mode, Converter = new ValuesConverter() };
            foreach (var path in paths)
            {
                binding.Bindings.Add(new Binding(path, mode));
            }

            target.SetBinding(DisplayPropertiesProperty, binding);
        }

        /// <summary>
        /// A fresh array of the values each time, so every change is seen as a new value.
        /// </summary>
        private class ValuesConverter : IMultiValueConverter
        {
            public object Convert(object[] values, System.Type targetType, object parameter, System.Globalization.CultureInfo culture) => values?.ToArray();

            public object[] ConvertBack(object value, System.Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture) => throw new System.NotSupportedException();
        }
    }
}
