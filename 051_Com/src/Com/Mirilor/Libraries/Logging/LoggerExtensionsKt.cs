/*
 * Calls the static Java method getTAG on the Kotlin file class LoggerExtensionsKt, passing any
 * Java object and getting back a string or null.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Mirilor.Libraries.Logging
{
    /// <summary>
    /// The <c>kotlin</c> file LoggerExtensionsKt
    /// </summary>
    [global::Android.Runtime.Register ("com/mirilor/libraries/logging/LoggerExtensionsKt", DoNotGenerateAcw=true)]
    public sealed class LoggerExtensionsKt : global::Java.Lang.Object {

        /// <summary>
        /// Resolves the Java class by name, and both GetTAG's static call and the class_ref handle
        /// go through this peer data.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/libraries/logging/LoggerExtensionsKt", typeof (LoggerExtensionsKt));

        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// This constructor only wraps an existing handle, and no public constructor is declared,
        /// so callers use the static method alone.
        /// </summary>
        internal LoggerExtensionsKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register ("getTAG", "(Ljava/lang/Object;)Ljava/lang/String;", "")]
        public static unsafe string? GetTAG (global::Java.Lang.Object? obj)
        {
            // This cache key joins the Java method name with its JNI signature, and both must
            // match the Java method or the lookup fails.
            const string __id = "getTAG.(Ljava/lang/Object;)Ljava/lang/String;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null obj is passed as a zero handle, which Java receives as null.
                __args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                // TransferLocalRef frees the returned local reference once the text is copied, and
                // a null Java result gives null.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps obj alive until the JNI call returns, so a finalizer cannot release its
                // handle while Java still reads it.
                GC.KeepAlive (obj);
            }
        }
    }
}
