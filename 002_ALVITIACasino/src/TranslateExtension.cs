/*
 * XAML markup extension that looks up Text in the assembly's embedded string resources. A missing
 * entry falls back to the key itself, and a null Text gives an empty string.
 */
using System;
using System.Globalization;
using System.Resources;
using System.Reflection;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Casino
{
    [ContentProperty("Text")]
    public class TranslateExtension : IMarkupExtension
    {
        const string ResourceId = "ALVITIA.Casino.Resources.Strings";

        static readonly ResourceManager ResourceManager = new ResourceManager(ResourceId, typeof(TranslateExtension).GetTypeInfo().Assembly);

        /// <summary>
        /// The culture is fixed, so the device language never changes which string is returned.
        /// </summary>
        readonly CultureInfo _cultureInfo = CultureInfo.GetCultureInfo("en-US");

        public string Text { get; set; }

        public object ProvideValue(IServiceProvider serviceProvider)
        {
            if (Text == null)
            {
                return "";
            }

            var translation = ResourceManager.GetString(Text, _cultureInfo);
            if (translation == null)
            {
                translation = Text;
            }

            return translation;
        }
    }
}
