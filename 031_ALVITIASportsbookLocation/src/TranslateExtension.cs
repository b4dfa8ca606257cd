using System;
using System.Globalization;
using System.Reflection;
using System.Resources;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Sportsbook.Location
{
    /// <summary>
    /// ContentProperty lets XAML give the resource key as the element's content.
    /// </summary>
    [ContentProperty("Text")]
    public class TranslateExtension : IMarkupExtension
    {
        /// <summary>
        /// Lookups always use en-US, whatever the device culture is.
        /// </summary>
        private readonly CultureInfo _cultureInfo = CultureInfo.GetCultureInfo("en-US");

        /// <summary>
        /// The ResourceId to look up the key's value
        /// </summary>
        private const string ResourceId = "ALVITIA.Sportsbook.Location.Strings";

        public string Text { get; set; }

        /// <summary>
        /// Constructor of TranslateExtension.
        /// </summary>
        public TranslateExtension()
        {

        }

        /// <summary>
        /// Static, so one ResourceManager is shared by every instance.
        /// </summary>
        static readonly ResourceManager ResourceManager = new ResourceManager(ResourceId, typeof(TranslateExtension).GetTypeInfo().Assembly);

        /// <summary>
        /// Retreives the value of the looked-up key from the en-US resx file.
        /// </summary>
        /// <returns>The value asscoiated to the key, or the key itself when it is not found.</returns>
        public object ProvideValue(IServiceProvider serviceProvider)
        {
            // A null key gives an empty string.
            if (Text == null)
            {
                return "";
            }

            var translatedText = ResourceManager.GetString(Text, _cultureInfo);

            // Can't find requested text?
            // Send back the key itself.
            if (translatedText == null)
            {
                // A missing key shows the key itself, so the gap is visible on screen.
                translatedText = Text;
            }

            return translatedText;
        }

    }
}
