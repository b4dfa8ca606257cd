using System;
using System.Reflection;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Native.Utilities
{
    /// <summary>
    /// {Translate Key} in XAML: the shared screens' text of that key (a property of Strings), or
    /// the key itself when Strings has no such text.
    /// </summary>
    [ContentProperty("Text")]
    public class TranslateExtension : IMarkupExtension
    {
        public string Text { get; set; }

        public object ProvideValue(IServiceProvider serviceProvider)
        {
            if (Text == null)
                return "";

            var property = typeof(Strings).GetProperty(Text, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static);
            return property?.GetValue(null) as string ?? Text;
        }
    }
}
