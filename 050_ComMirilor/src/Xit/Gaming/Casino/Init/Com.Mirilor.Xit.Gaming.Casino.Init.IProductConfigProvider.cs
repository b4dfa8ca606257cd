/*
 * Exposes a Java interface to .NET as five read-only, nullable string properties. Each property's
 * Register attribute ties it to a no-argument Java getter and names a handler on
 * IProductConfigProviderInvoker, through which calls cross between managed and Java code. The
 * properties share no state and need no call order.
 */
using Android.Runtime;

namespace Com.Mirilor.Xit.Gaming.Casino.Init
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.init']/interface[@name='ProductConfigProvider']"
    [Register("com/mirilor/xit/gaming/casino/init/ProductConfigProvider", "", "Com.Mirilor.Xit.Gaming.Casino.Init.IProductConfigProviderInvoker")]
    public partial interface IProductConfigProvider : global::Android.Runtime.IJavaObject
    {

        /// <summary>
        /// The property has only a getter, so callers can read the value but not set it, and should
        /// expect null.
        /// </summary>
        string? ActiveCurrencyCode {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.init']/interface[@name='ProductConfigProvider']/method[@name='getActiveCurrencyCode' and count(parameter)=0]"
            [Register ("getActiveCurrencyCode", "()Ljava/lang/String;", "GetGetActiveCurrencyCodeHandler:Com.Mirilor.Xit.Gaming.Casino.Init.IProductConfigProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Casino")] get;
        }

        /// <summary>
        /// The JNI signature ()Ljava/lang/String; means the Java getter takes no arguments and
        /// returns a String, which appears here as a nullable C# string.
        /// </summary>
        string? ActiveCurrencyDisplayTemplate {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.init']/interface[@name='ProductConfigProvider']/method[@name='getActiveCurrencyDisplayTemplate' and count(parameter)=0]"
            [Register ("getActiveCurrencyDisplayTemplate", "()Ljava/lang/String;", "GetGetActiveCurrencyDisplayTemplateHandler:Com.Mirilor.Xit.Gaming.Casino.Init.IProductConfigProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Casino")] get;
        }

        /// <summary>
        /// The value is a plain string rather than a Uri, so callers must parse and validate it
        /// themselves.
        /// </summary>
        string? CasinoNativeLobbyFooterUrl {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.init']/interface[@name='ProductConfigProvider']/method[@name='getCasinoNativeLobbyFooterUrl' and count(parameter)=0]"
            [Register ("getCasinoNativeLobbyFooterUrl", "()Ljava/lang/String;", "GetGetCasinoNativeLobbyFooterUrlHandler:Com.Mirilor.Xit.Gaming.Casino.Init.IProductConfigProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Casino")] get;
        }

        /// <summary>
        /// The value is a raw string rather than an enum, so any check against expected values is
        /// left to the caller.
        /// </summary>
        string? CrossProductSiteExperience {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.init']/interface[@name='ProductConfigProvider']/method[@name='getCrossProductSiteExperience' and count(parameter)=0]"
            [Register ("getCrossProductSiteExperience", "()Ljava/lang/String;", "GetGetCrossProductSiteExperienceHandler:Com.Mirilor.Xit.Gaming.Casino.Init.IProductConfigProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Casino")] get;
        }

        /// <summary>
        /// The handler name in the Register attribute must match a method on
        /// IProductConfigProviderInvoker in the named assembly, so renaming either side breaks the
        /// binding.
        /// </summary>
        string? GeoCodeEmbeddedResourceId {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.init']/interface[@name='ProductConfigProvider']/method[@name='getGeoCodeEmbeddedResourceId' and count(parameter)=0]"
            [Register ("getGeoCodeEmbeddedResourceId", "()Ljava/lang/String;", "GetGetGeoCodeEmbeddedResourceIdHandler:Com.Mirilor.Xit.Gaming.Casino.Init.IProductConfigProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Casino")] get;
        }
    }
}
