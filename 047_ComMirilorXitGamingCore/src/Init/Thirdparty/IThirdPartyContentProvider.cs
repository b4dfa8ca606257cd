/*
 * Declares the Java interface ThirdPartyContentProvider, whose single getter getThirdPartyContent
 * is surfaced in C# as the read-only property ThirdPartyContent.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Mirilor.Xit.Gaming.Core.Init.Thirdparty
{

    // Metadata.xml XPath interface reference: path="/api/package[@name='com.mirilor.xit.gaming.core.init.thirdparty']/interface[@name='ThirdPartyContentProvider']"
    [Register ("com/mirilor/xit/gaming/core/init/thirdparty/ThirdPartyContentProvider", "", "Com.Mirilor.Xit.Gaming.Core.Init.Thirdparty.IThirdPartyContentProviderInvoker")]
    public partial interface IThirdPartyContentProvider : IJavaObject, IDisposable
    {
        /// <summary>
        /// Yields a ThirdPartyContent wrapper for the object getThirdPartyContent returns; the type
        /// is nullable, so callers must allow for no content.
        /// </summary>
        ThirdPartyContent? ThirdPartyContent {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.core.init.thirdparty']/interface[@name='ThirdPartyContentProvider']/method[@name='getThirdPartyContent' and count(parameter)=0]"
            [Register ("getThirdPartyContent", "()Lcom/mirilor/xit/gaming/core/init/thirdparty/ThirdPartyContent;", "GetGetThirdPartyContentHandler:Com.Mirilor.Xit.Gaming.Core.Init.Thirdparty.IThirdPartyContentProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Core")]
            get;
        }
    }
}
