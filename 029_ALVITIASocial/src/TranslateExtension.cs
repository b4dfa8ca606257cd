/*
 * Supplies text for XAML by looking up the Text key in the embedded string resources for a fixed
 * culture, returning the key itself when no entry exists.
 */
using System;
using System.Globalization;
using System.Reflection;
using System.Resources;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Social {
    [ContentProperty("Text")]
    public class TranslateExtension : IMarkupExtension {
        private const string ResourceId = "ALVITIA.Social.Strings";
        /// <summary>
        /// The culture is fixed, so the device language never changes which string is found.
        /// </summary>
        private readonly CultureInfo _cultureInfo = CultureInfo.GetCultureInfo("en-US");
        private static readonly ResourceManager ResourceManager = new ResourceManager(ResourceId,
            typeof(TranslateExtension).GetTypeInfo().Assembly);

        public string Text { get; set; }

        public object ProvideValue(IServiceProvider serviceProvider) {
            if (Text == null) {
                return "";
            }

            var translation = ResourceManager.GetString(Text, this._cultureInfo);
            // A key with no resource entry is shown as is, for example "Share" displays "Share".
            if (translation == null) {
                translation = Text;
            }

            return translation;
        }
    }
}
