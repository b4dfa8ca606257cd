using System;
using System.Globalization;
using System.Reflection;
using System.Resources;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Lanbetro.Native
{
    /// <summary>
    /// Looks a key up in this assembly's string table (ALVITIA.Lanbetro.Native.Strings, en-US), as
    /// the other parts' TranslateExtension do; a key that is not there is shown as itself.
    /// </summary>
    [ContentProperty("Text")]
    public class TranslateExtension : IMarkupExtension
    {
        private const string ResourceId = "ALVITIA.Lanbetro.Native.Strings";

        private static readonly CultureInfo CultureInfo = CultureInfo.GetCultureInfo("en-US");

        private static readonly ResourceManager ResourceManager = new ResourceManager(ResourceId, typeof(TranslateExtension).GetTypeInfo().Assembly);

        public string Text { get; set; }

        public object ProvideValue(IServiceProvider serviceProvider)
        {
            if (Text == null)
            {
                return "";
            }

            string translatedText;
            try
            {
                translatedText = ResourceManager.GetString(Text, CultureInfo);
            }
            catch (MissingManifestResourceException)
            {
                translatedText = null;
            }

            return translatedText ?? Text;
        }
    }
}
