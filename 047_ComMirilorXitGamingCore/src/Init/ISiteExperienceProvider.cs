/*
 * Declares the Java interface SiteExperienceProvider, whose only member is the getter
 * getSiteExperience, surfaced in C# as the read-only string property SiteExperience.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Mirilor.Xit.Gaming.Core.Init
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.mirilor.xit.gaming.core.init']/interface[@name='SiteExperienceProvider']"
    [Register ("com/mirilor/xit/gaming/core/init/SiteExperienceProvider", "", "Com.Mirilor.Xit.Gaming.Core.Init.ISiteExperienceProviderInvoker")]
    public partial interface ISiteExperienceProvider : IJavaObject, IDisposable
    {
        /// <summary>
        /// Nullable because a Java String return may be null; the Register attribute binds the
        /// getter to getSiteExperience with a no-argument String signature.
        /// </summary>
        string? SiteExperience {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.core.init']/interface[@name='SiteExperienceProvider']/method[@name='getSiteExperience' and count(parameter)=0]"
            [Register ("getSiteExperience", "()Ljava/lang/String;", "GetGetSiteExperienceHandler:Com.Mirilor.Xit.Gaming.Core.Init.ISiteExperienceProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Core")]
            get;
        }
    }
}
