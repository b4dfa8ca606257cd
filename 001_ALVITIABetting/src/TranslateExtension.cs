/*
 * Looks up a XAML string by key in the assembly's Strings resources, always with the en-US culture
 * whatever the device culture.
 */
using System;
using System.Globalization;
using System.Reflection;
using System.Resources;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Betting
{
    [ContentProperty("Text")]
    public class TranslateExtension : IMarkupExtension
    {
        private const string ResourceId = "ALVITIA.Betting.Strings";
        private static readonly ResourceManager ResourceManager = new ResourceManager(ResourceId, typeof(TranslateExtension).GetTypeInfo().Assembly);
        private readonly CultureInfo _cultureInfo = CultureInfo.GetCultureInfo("en-US");

        public string Text { get; set; }

        /// <summary>
        /// Null Text gives an empty string; a key with no resource entry returns the key itself.
        /// </summary>
        public object ProvideValue(IServiceProvider serviceProvider) =>
            Text == null
                ? ""
                : ResourceManager.GetString(Text, _cultureInfo) ?? Text;
    }
}
