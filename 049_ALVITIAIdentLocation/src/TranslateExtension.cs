/*
 * Provides a XAML markup extension that looks up the Text key in the embedded string resources,
 * always using the en-US culture. The assembly attribute maps this namespace into the standard
 * Forms XAML namespace.
 */
using System.Globalization;
using System.Resources;
using System.Reflection;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

[assembly: XmlnsDefinition("http://xamarin.com/schemas/2014/forms", "ALVITIA.Ident.Location")]

namespace ALVITIA.Ident.Location
{
    [ContentProperty("Text")]
    public class TranslateExtension : IMarkupExtension
    {
        /// <summary>
        /// The initializer can use ResourceId even though it is declared later, because a const is
        /// fixed at compile time.
        /// </summary>
        private static readonly ResourceManager ResourceManager
            = new ResourceManager(ResourceId, typeof(TranslateExtension).GetTypeInfo().Assembly);

        private readonly CultureInfo _cultureInfo = CultureInfo.GetCultureInfo("en-US");
        private const string ResourceId = "ALVITIA.Ident.Location.Strings";

        public string Text { get; set; }

        public object ProvideValue(System.IServiceProvider serviceProvider)
        {
            // A null key yields an empty string.
            if (Text == null)
                return "";

            string translation = ResourceManager.GetString(Text, _cultureInfo);
            
            // A key missing from the resources is shown as the key itself.
            if (translation == null)
            {
                translation = Text;
            }

            return translation;
        }
    }
}
