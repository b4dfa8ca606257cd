/*
 * Supplies localized text to XAML: the markup's Text is used as a key into the assembly's embedded
 * string resources. The lookup always uses en-US, and if the key is missing the key itself is
 * returned. The all-caps variant calls the base lookup and upper-cases whatever it returns.
 */
using System;
using System.Globalization;
using System.Resources;
using System.Reflection;

using Xamarin.CommunityToolkit.Converters;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Gaming
{
    [ContentProperty ( "Text" )]
    public class TranslateExtension : IMarkupExtension
    {
        #region ResourceManager

        private const string ResourceId = "ALVITIA.Gaming.Strings";

        /// <summary>
        /// Shared by every instance of both extensions; it reads the resource set named by
        /// ResourceId from the assembly that contains this type.
        /// </summary>
        private static readonly ResourceManager ResourceManager = new ResourceManager(ResourceId, typeof(TranslateExtension).GetTypeInfo().Assembly);

        /// <summary>
        /// Fixed culture: the device culture never affects which strings are chosen.
        /// </summary>
        private readonly CultureInfo _cultureInfo = CultureInfo.GetCultureInfo ( "en-US" );

        #endregion

        #region Properties

        public string Text { get; set; }

        #endregion

        #region Constructor

        public TranslateExtension() { }

        #endregion

        #region Methods

        public virtual object ProvideValue(IServiceProvider serviceProvider)
        {
            if (Text == null)
            {
                return "";
            }

            // GetString gives null for an unknown key, so a key such as "Welcome" with no entry is
            // shown as "Welcome".
            var translatedResult = ResourceManager.GetString(Text, _cultureInfo);

            if(translatedResult == null)
            {
                translatedResult = Text;
            }

            return translatedResult;
        }

        #endregion
    }

    [ContentProperty ( "Text" )]
    public class TranslateAllCapsExtension : TranslateExtension
    {
        #region Methods

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            // The base method always returns a string ("" or a translation), so the fallback "" is
            // reached only if an override of the base returns something else; ToUpper() uses the
            // current culture.
            if (base.ProvideValue(serviceProvider) is string translatedResult)
                return translatedResult.ToUpper(); // ToUpper handles empty string
            return "";
        }

        #endregion
    }
}
