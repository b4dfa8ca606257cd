/*
 * Declares the Java interface AuthenticationProvider for C#: a read-only logged-in state and a
 * pair of calls that set and clear a Kotlin one-argument callback named loggedIn. Each member's
 * Register attribute ties it to the Java method name, its JNI signature and the handler used when
 * Java calls into a C# implementation. The unregister call takes no argument, so nothing here
 * identifies which callback it removes.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Mirilor.Xit.Gaming.Core.Init
{

    // Metadata.xml XPath interface reference: path="/api/package[@name='com.mirilor.xit.gaming.core.init']/interface[@name='AuthenticationProvider']"
    [Register ("com/mirilor/xit/gaming/core/init/AuthenticationProvider", "", "Com.Mirilor.Xit.Gaming.Core.Init.IAuthenticationProviderInvoker")]
    public partial interface IAuthenticationProvider : IJavaObject, IDisposable
    {
        /// <summary>
        /// A get-only C# property because the Java side declares only the no-argument isLoggedIn
        /// getter, returning a JNI boolean.
        /// </summary>
        bool IsLoggedIn {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.core.init']/interface[@name='AuthenticationProvider']/method[@name='isLoggedIn' and count(parameter)=0]"
            [Register ("isLoggedIn", "()Z", "GetIsLoggedInHandler:Com.Mirilor.Xit.Gaming.Core.Init.IAuthenticationProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Core")]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.core.init']/interface[@name='AuthenticationProvider']/method[@name='registerLoggedInCallback' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.functions.Function1']]"
        [Register ("registerLoggedInCallback", "(Lkotlin/jvm/functions/Function1;)V", "GetRegisterLoggedInCallback_Lkotlin_jvm_functions_Function1_Handler:Com.Mirilor.Xit.Gaming.Core.Init.IAuthenticationProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Core")]
        void RegisterLoggedInCallback (global::Kotlin.Jvm.Functions.IFunction1 loggedIn);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.core.init']/interface[@name='AuthenticationProvider']/method[@name='unregisterLoggedInCallback' and count(parameter)=0]"
        [Register ("unregisterLoggedInCallback", "()V", "GetUnregisterLoggedInCallbackHandler:Com.Mirilor.Xit.Gaming.Core.Init.IAuthenticationProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Core")]
        void UnregisterLoggedInCallback ();

    }
}
