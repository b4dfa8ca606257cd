/*
 * Declares the managed side of the Java logging interface com/mirilor/libraries/logging/Logger, so
 * C# code can call a Java logger object and Java can reach a managed implementation. It has five
 * levels, d, e, i, v and w, and each comes in three overloads: a message alone, a tag with a
 * message, or a tag, a message and a Throwable. Every Register attribute pairs a C# method with
 * its Java name and JNI signature, and names ILoggerInvoker as the type that supplies the native
 * handler.
 */
using Android.Runtime;
using System;

namespace Com.Mirilor.Libraries.Logging
{
    /// <summary>
    /// The interface Logger
    /// </summary>
    [Android.Runtime.Register("com/mirilor/libraries/logging/Logger", "", "Com.Mirilor.Libraries.Logging.ILoggerInvoker")]
    public interface ILogger : global::Android.Runtime.IJavaObject {

        /// <summary>
        /// The JNI signature (Ljava/lang/String;)V means one String parameter and a void return,
        /// and it must match the Java method d exactly or the method lookup fails.
        /// </summary>
        [global::Android.Runtime.Register ("d", "(Ljava/lang/String;)V", "GetD_Ljava_lang_String_Handler:Com.Mirilor.Libraries.Logging.ILoggerInvoker, MiriLor.Xit.Common.Android.Logger")]
        void D (string? message);
    
        /// <summary>
        /// The overloads share the Java name d and differ only by signature, so the signature
        /// string, not the name, decides which Java overload is bound.
        /// </summary>
        [global::Android.Runtime.Register ("d", "(Ljava/lang/String;Ljava/lang/String;)V", "GetD_Ljava_lang_String_Ljava_lang_String_Handler:Com.Mirilor.Libraries.Logging.ILoggerInvoker, MiriLor.Xit.Common.Android.Logger")]
        void D (string? tag, string? message);
    
        /// <summary>
        /// Ljava/lang/Throwable; means the third argument must be a Java Throwable, so a .NET
        /// exception has to be wrapped in one before it can be passed here.
        /// </summary>
        [global::Android.Runtime.Register ("d", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", "GetD_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_Handler:Com.Mirilor.Libraries.Logging.ILoggerInvoker, MiriLor.Xit.Common.Android.Logger")]
        void D (string? tag, string? message, global::Java.Lang.Throwable? throwable);
    
        /// <summary>
        /// Every handler string names a static method on ILoggerInvoker in the
        /// MiriLor.Xit.Common.Android.Logger assembly. The method name and the assembly name must
        /// both stay in step with it.
        /// </summary>
        [global::Android.Runtime.Register ("e", "(Ljava/lang/String;)V", "GetE_Ljava_lang_String_Handler:Com.Mirilor.Libraries.Logging.ILoggerInvoker, MiriLor.Xit.Common.Android.Logger")]
        void E (string? message);
    
        [global::Android.Runtime.Register ("e", "(Ljava/lang/String;Ljava/lang/String;)V", "GetE_Ljava_lang_String_Ljava_lang_String_Handler:Com.Mirilor.Libraries.Logging.ILoggerInvoker, MiriLor.Xit.Common.Android.Logger")]
        void E (string? tag, string? message);
    
        [global::Android.Runtime.Register ("e", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", "GetE_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_Handler:Com.Mirilor.Libraries.Logging.ILoggerInvoker, MiriLor.Xit.Common.Android.Logger")]
        void E (string? tag, string? message, global::Java.Lang.Throwable? throwable);
    
        [global::Android.Runtime.Register ("i", "(Ljava/lang/String;)V", "GetI_Ljava_lang_String_Handler:Com.Mirilor.Libraries.Logging.ILoggerInvoker, MiriLor.Xit.Common.Android.Logger")]
        void I (string? message);
    
        [global::Android.Runtime.Register ("i", "(Ljava/lang/String;Ljava/lang/String;)V", "GetI_Ljava_lang_String_Ljava_lang_String_Handler:Com.Mirilor.Libraries.Logging.ILoggerInvoker, MiriLor.Xit.Common.Android.Logger")]
        void I (string? tag, string? message);
    
        [global::Android.Runtime.Register ("i", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", "GetI_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_Handler:Com.Mirilor.Libraries.Logging.ILoggerInvoker, MiriLor.Xit.Common.Android.Logger")]
        void I (string? tag, string? message, global::Java.Lang.Throwable? throwable);

        [global::Android.Runtime.Register ("v", "(Ljava/lang/String;)V", "GetV_Ljava_lang_String_Handler:Com.Mirilor.Libraries.Logging.ILoggerInvoker, MiriLor.Xit.Common.Android.Logger")]
        void V (string? message);
    
        [global::Android.Runtime.Register ("v", "(Ljava/lang/String;Ljava/lang/String;)V", "GetV_Ljava_lang_String_Ljava_lang_String_Handler:Com.Mirilor.Libraries.Logging.ILoggerInvoker, MiriLor.Xit.Common.Android.Logger")]
        void V (string? tag, string? message);
    
        [global::Android.Runtime.Register ("v", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", "GetV_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_Handler:Com.Mirilor.Libraries.Logging.ILoggerInvoker, MiriLor.Xit.Common.Android.Logger")]
        void V (string? tag, string? message, global::Java.Lang.Throwable? throwable);

        [global::Android.Runtime.Register ("w", "(Ljava/lang/String;)V", "GetW_Ljava_lang_String_Handler:Com.Mirilor.Libraries.Logging.ILoggerInvoker, MiriLor.Xit.Common.Android.Logger")]
        void W (string? message);
    
        [global::Android.Runtime.Register ("w", "(Ljava/lang/String;Ljava/lang/String;)V", "GetW_Ljava_lang_String_Ljava_lang_String_Handler:Com.Mirilor.Libraries.Logging.ILoggerInvoker, MiriLor.Xit.Common.Android.Logger")]
        void W (string? tag, string? message);

        [global::Android.Runtime.Register ("w", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", "GetW_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_Handler:Com.Mirilor.Libraries.Logging.ILoggerInvoker, MiriLor.Xit.Common.Android.Logger")]
        void W (string? tag, string? message, global::Java.Lang.Throwable? throwable);
    }
}
