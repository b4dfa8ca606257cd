/*
 * Binds a Java interface that keeps handlers keyed by message name. `AddHandler` pairs a name with
 * a Java `Class` and a Kotlin callback, `Dispatch` receives a raw string message, and
 * `RemoveHandler` drops a handler by name. Calls reach Java through the registered invoker class.
 */
using Android.Runtime;
using Java.Interop;
using Kotlin.Jvm.Functions;
using System;

namespace Com.Mirilor.Mobilebase {
    /// <java-name>com/mirilor/mobilebase/WebMessageDispatcherInterface</java-name>
    [global::Android.Runtime.Register ("com/mirilor/mobilebase/WebMessageDispatcherInterface", "", "Com.Mirilor.Mobilebase.IWebMessageDispatcherInterfaceInvoker")]
    public interface IWebMessageDispatcherInterface : global::Android.Runtime.IJavaObject { 

        /// <summary>
        /// `JavaTypeParameters` marks the Java method as generic in `T`. C# loses that type
        /// parameter, so the target type travels as a `Java.Lang.Class` argument and the handler as
        /// an untyped `IFunction1`.
        /// </summary>
        [global::Android.Runtime.Register ("addHandler", "(Ljava/lang/String;Ljava/lang/Class;Lkotlin/jvm/functions/Function1;)V", "GetAddHandler_Ljava_lang_String_Ljava_lang_Class_Lkotlin_jvm_functions_Function1_Handler:Com.Mirilor.Mobilebase.IWebMessageDispatcherInterfaceInvoker, MiriLor.SDK.Bindings.Android")] [Java.Interop.JavaTypeParameters (new string [] {"T"})]
        void AddHandler (string messageName, global::Java.Lang.Class targetClass, global::Kotlin.Jvm.Functions.IFunction1 handler);


        /// <summary>
        /// Takes one string and nothing else; its JNI signature is `(Ljava/lang/String;)V`.
        /// </summary>
        [global::Android.Runtime.Register ("dispatch", "(Ljava/lang/String;)V", "GetDispatch_Ljava_lang_String_Handler:Com.Mirilor.Mobilebase.IWebMessageDispatcherInterfaceInvoker, MiriLor.SDK.Bindings.Android")]
        void Dispatch (string message);


        /// <summary>
        /// Removal is keyed only by the same name string used in `AddHandler`.
        /// </summary>
        [global::Android.Runtime.Register ("removeHandler", "(Ljava/lang/String;)V", "GetRemoveHandler_Ljava_lang_String_Handler:Com.Mirilor.Mobilebase.IWebMessageDispatcherInterfaceInvoker, MiriLor.SDK.Bindings.Android")]
        void RemoveHandler (string messageName);
    }
}
