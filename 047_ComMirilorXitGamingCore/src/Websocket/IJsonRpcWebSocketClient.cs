/*
 * Declares the Java interface IJsonRpcWebSocketClient: a readable and writable connection flag
 * plus connect and disconnect operations. Connect and Disconnect are Kotlin suspend functions as
 * seen from Java, so each takes a continuation p0 and returns a bare Java object. Under that
 * convention the return value is either the finished result or Kotlin's COROUTINE_SUSPENDED
 * marker. In the suspended case the real result arrives later through p0.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Mirilor.Xit.Gaming.Core.Websocket
{

    // Metadata.xml XPath interface reference: path="/api/package[@name='com.mirilor.xit.gaming.core.websocket']/interface[@name='IJsonRpcWebSocketClient']"
    [Register ("com/mirilor/xit/gaming/core/websocket/IJsonRpcWebSocketClient", "", "Com.Mirilor.Xit.Gaming.Core.Websocket.IJsonRpcWebSocketClientInvoker")]
    public partial interface IJsonRpcWebSocketClient : IJavaObject, IDisposable
    {
        /// <summary>
        /// Get maps to isConnected and set to setConnected, so C# can both read and assign the flag
        /// through this one property.
        /// </summary>
        bool Connected {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.core.websocket']/interface[@name='IJsonRpcWebSocketClient']/method[@name='isConnected' and count(parameter)=0]"
            [Register ("isConnected", "()Z", "GetIsConnectedHandler:Com.Mirilor.Xit.Gaming.Core.Websocket.IJsonRpcWebSocketClientInvoker, MiriLor.Xit.Bindings.Android.Gaming.Core")]
            get;
            // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.core.websocket']/interface[@name='IJsonRpcWebSocketClient']/method[@name='setConnected' and count(parameter)=1 and parameter[1][@type='boolean']]"
            [Register ("setConnected", "(Z)V", "GetSetConnected_ZHandler:Com.Mirilor.Xit.Gaming.Core.Websocket.IJsonRpcWebSocketClientInvoker, MiriLor.Xit.Bindings.Android.Gaming.Core")]
            set;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.core.websocket']/interface[@name='IJsonRpcWebSocketClient']/method[@name='connect' and count(parameter)=1 and parameter[1][@type='kotlin.coroutines.Continuation']]"
        [Register ("connect", "(Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetConnect_Lkotlin_coroutines_Continuation_Handler:Com.Mirilor.Xit.Gaming.Core.Websocket.IJsonRpcWebSocketClientInvoker, MiriLor.Xit.Bindings.Android.Gaming.Core")]
        Java.Lang.Object? Connect (global::Kotlin.Coroutines.IContinuation p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.core.websocket']/interface[@name='IJsonRpcWebSocketClient']/method[@name='disconnect' and count(parameter)=1 and parameter[1][@type='kotlin.coroutines.Continuation']]"
        [Register ("disconnect", "(Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetDisconnect_Lkotlin_coroutines_Continuation_Handler:Com.Mirilor.Xit.Gaming.Core.Websocket.IJsonRpcWebSocketClientInvoker, MiriLor.Xit.Bindings.Android.Gaming.Core")]
        Java.Lang.Object? Disconnect (global::Kotlin.Coroutines.IContinuation p0);

    }
}
