/*
 * XAML markup extension that looks up its Text key in the embedded Strings resources, always with
 * the en-US culture, and returns the key itself when no entry exists.
 */
using System;
using System.Globalization;
using System.Reflection;
using System.Resources;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Ident.Native.Authentication
{
    [ContentProperty("Text")]
    public class TranslateExtension: IMarkupExtension
    {
        /// <summary>
        /// Fixed culture, so lookups ignore the device's current UI culture.
        /// </summary>
        private readonly CultureInfo _cultureInfo = CultureInfo.GetCultureInfo("en-US");
        private const string ResourceId = "ALVITIA.Ident.Native.Authentication.Strings";
        
        private static readonly ResourceManager ResourceManager
            = new ResourceManager(ResourceId, typeof(TranslateExtension).GetTypeInfo().Assembly);

        public string Text { get; set; }

        public object ProvideValue(IServiceProvider serviceProvider)
        {
            if (Text == null)
            {
                return "";
            }

            var translation = ResourceManager.GetString(Text, _cultureInfo);
            // A missing key gives null, so the key is shown as literal text instead.
            if (translation == null)
            {
                translation = Text;
            }
            return translation;
        }
    }
}
