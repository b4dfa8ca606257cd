/*
 * Declares a C# binding for a Java interface whose two `SyncCookies` overloads move cookies for
 * one URL between an Android WebView `CookieManager` and a `java.net.CookieHandler`. The parameter
 * names give the direction of each overload. Each `Register` attribute ties a member to its Java
 * name and JNI signature, and to the invoker class that carries the call across.
 */
using Android.Runtime;
using Com.Mirilor.Mobilebase;
using Java.Interop;
using Kotlin.Jvm.Functions;
using System;

namespace Com.Mirilor.Mobilebase {
    /// <java-name>com/mirilor/mobilebase/CookSynchronizerInterface</java-name>
    [global::Android.Runtime.Register ("com/mirilor/mobilebase/CookSynchronizerInterface", "", "Com.Mirilor.Mobilebase.ICookSynchronizerInterfaceInvoker")]
    public interface ICookSynchronizerInterface : global::Android.Runtime.IJavaObject { 


        /// <summary>
        /// The JNI signature fixes the parameter order as (`CookieManager`, `CookieHandler`,
        /// `String`, `Function1`) returning void. The connector named after the colon must exist in
        /// the `MiriLor.SDK.Bindings.Android` assembly, so renaming or reordering here breaks the
        /// Java lookup.
        /// </summary>
        [global::Android.Runtime.Register ("syncCookies", "(Landroid/webkit/CookieManager;Ljava/net/CookieHandler;Ljava/lang/String;Lkotlin/jvm/functions/Function1;)V", "GetSyncCookies_Landroid_webkit_CookieManager_Ljava_net_CookieHandler_Ljava_lang_String_Lkotlin_jvm_functions_Function1_Handler:Com.Mirilor.Mobilebase.ICookSynchronizerInterfaceInvoker, MiriLor.SDK.Bindings.Android")]
        void SyncCookies (global::Android.Webkit.CookieManager fromCookieManager, global::Java.Net.CookieHandler toCookieHandler, string withURL, global::Kotlin.Jvm.Functions.IFunction1 allowedCookieFilter);


        /// <summary>
        /// Only the parameter order separates this overload from the other, so C# overload
        /// resolution on the argument types picks the direction. The filter must be a Java object
        /// implementing Kotlin `Function1`.
        /// </summary>
        [global::Android.Runtime.Register ("syncCookies", "(Ljava/net/CookieHandler;Ljava/lang/String;Landroid/webkit/CookieManager;Lkotlin/jvm/functions/Function1;)V", "GetSyncCookies_Ljava_net_CookieHandler_Ljava_lang_String_Landroid_webkit_CookieManager_Lkotlin_jvm_functions_Function1_Handler:Com.Mirilor.Mobilebase.ICookSynchronizerInterfaceInvoker, MiriLor.SDK.Bindings.Android")]
        void SyncCookies (global::Java.Net.CookieHandler fromCookieHandler, string withURL, global::Android.Webkit.CookieManager toCookieManager, global::Kotlin.Jvm.Functions.IFunction1 allowedCookieFilter);
    }
}
